using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the properties of a data object exchanged during the call of an SwService, e.g. an argument or a return value. The SwServiceArg can also be used in the argument list of a C-macro. For this purpose the category shall be set to "MACRO". A reference to implementationDataType can optional be added if the actual argument has an implementationDataType.
	/// </summary>
	public class SwServiceArg : AutosarIdentifiableObject, ISwServiceArg
	{
		#region Constructors and destructor

		/// <summary>
		/// Initializes a new instance of <see cref="SwServiceArg"/>.
		/// </summary>
		public SwServiceArg()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="SwServiceArg"/> having the specified parent.
		/// </summary>
		public SwServiceArg(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="SwServiceArg"/> having the specified short name.
		/// </summary>
		public SwServiceArg(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Public members

		#region ISwServiceArg Members

		/// <summary>
		/// Gets or sets the value of the 'Direction' property.
		/// </summary>
		public ArgumentDirectionEnum Direction
		{
			get
			{
				// Direction is optional, so reading it before assignment throws; check
				// HasDirection first, or use GetPropertyValue, which returns null instead.
				if (!HasDirection)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwServiceArg.Direction' failed. A value must be assigned first.");
				}
				return _direction;
			}
			set
			{
				_direction = value;
				// Setting a value marks it present; clearing HasDirection leaves the old value in
				// _direction but hides it.
				HasDirection = true;
			}
		}

		/// <summary>
		/// Gets or sets whether the optional 'Direction' property is set.
		/// </summary>
		public bool HasDirection
		{
			get { return _hasDirection; }
			set { _hasDirection = value; }
		}

		/// <summary>
		/// Gets or sets the value of the 'SwArraysize' property.
		/// </summary>
		public IValueList SwArraysize
		{
			get
			{
				return _swArraysize;
			}
			set
			{
				_swArraysize = value;
				// Null clears the property without touching the previous child's parent link.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the 'SwDataDefProps' property.
		/// </summary>
		public ISwDataDefProps SwDataDefProps
		{
			get
			{
				return _swDataDefProps;
			}
			set
			{
				_swDataDefProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IHasVariationPoint Members

		/// <summary>
		/// Gets or sets the value of the 'VariationPoint' property.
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
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IAutosarReferrableObject Members

		/// <summary>
		/// Gets the referrable child object having the specified short name.
		/// </summary>
		/// <remarks>
		/// Only direct child objects are taken into account by this indexer.
		/// </remarks>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				// The search covers direct children only, in this order, and returns the first
				// hit, so an earlier child shadows a later one with the same short name.
				// SwArraysize is not searched.
				if (Desc != null)
				{
					referrable = ((IAutosarObject)Desc)[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				if (AdminData != null)
				{
					referrable = ((IAutosarObject)AdminData)[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				if (Introduction != null)
				{
					referrable = ((IAutosarObject)Introduction)[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				// Annotations is used without a null check, so it is expected never to be null.
				referrable = Annotations[shortName];
				if (referrable != null)
				{
					return referrable;
				}
				if (SwDataDefProps != null)
				{
					referrable = ((IAutosarObject)SwDataDefProps)[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				if (VariationPoint != null)
				{
					referrable = ((IAutosarObject)VariationPoint)[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Creates a new <see cref="SwArraysize"/> element.
		/// </summary>
		public IValueList CreateSwArraysize()
		{
			SwArraysize = V4xxMain.Factory.CreateValueList();
			return SwArraysize;
		}

		/// <summary>
		/// Creates a new <see cref="SwDataDefProps"/> element.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps()
		{
			SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return SwDataDefProps;
		}

		/// <summary>
		/// Creates a new <see cref="VariationPoint"/> element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Let a visitor of type <see cref="IVisitor"/> traverse the containment tree from this point on.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited, so a MaxLevel of 0 visits only
			// this object; it is lowered again at the end so sibling traversal sees the caller's
			// level.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwArraysize != null)
			{
				((IAutosarObjectBase)SwArraysize).AcceptVisitor(visitor, "SwArraysize");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null)
			{
				((IAutosarObjectBase)SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion

        #region Type reflection

        /// <summary>
        /// Gets the type descriptor of the Autosar class SW-SERVICE-ARG.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use with no locking, so concurrent first calls may each
                // build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(SwServiceArg));
                    _typeDescriptor.XsdName = "SW-SERVICE-ARG";
                    _typeDescriptor.QualifiedName = "SwServiceArg";
                    _typeDescriptor.Description = "Specifies the properties of a data object exchanged during the call of an SwService, e.g. an argument or a return value. The SwServiceArg can also be used in the argument list of a C-macro. For this purpose the category shall be set to \"MACRO\". A reference to implementationDataType can optional be added if the actual argument has an implementationDataType.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwServiceArgHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ISwServiceArgHelper.TypeDescriptor.PropertyDescriptors["Direction"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwServiceArgHelper.TypeDescriptor.PropertyDescriptors["SwArraysize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwServiceArgHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of a given property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			switch (propertyName)
			{
				case "Direction":
					found = true;
					// An unset Direction is reported as found with a null value, so callers can
					// tell it apart from an unknown property name.
					if (HasDirection)
					{
						return Direction;
					}
					else
					{
						return null;
					}
				case "SwArraysize":
					found = true;
					return SwArraysize;
				case "SwDataDefProps":
					found = true;
					return SwDataDefProps;
				case "VariationPoint":
					found = true;
					return VariationPoint;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets a property to a given value.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "Direction":
					// Null clears Direction rather than failing the cast; any other non-enum value
					// throws InvalidCastException.
					if (value == null)
					{
						HasDirection = false;
						return true;
					}
					Direction = (ArgumentDirectionEnum)value;
					return true;
				case "SwArraysize":
					// A value of the wrong type is silently stored as null, clearing the property.
					SwArraysize = value as IValueList;
					return true;
				case "SwDataDefProps":
					SwDataDefProps = value as ISwDataDefProps;
					return true;
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Deletes the given object from the collection.
		/// </summary>
		/// <remarks>
		/// This method is used to track changes in this autosar model by the <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarModelChangeTracker"/> and must be implemented in a derived class physically.
		/// </remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null to the child clears its own descendants before it is flagged
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(SwArraysize, objectToBeDeleted))
			{
				SwArraysize = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(SwDataDefProps, objectToBeDeleted))
			{
				SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			// Reached only when the object is non-null and not held by any property or collection
			// of this instance; it has already been flagged deleted by then.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		/// <summary>
		/// Serializes the elements of this element to an XML format according to the AUTOSAR-Schema.
		/// </summary>
		/// <param name="xmlWriter">Specifies the XML writer to be used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in the same fixed order that ReadElementsFromXml expects;
			// reordering either method breaks round trips.
			if (HasDirection)
			{
				xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
				// The enum name is written as is, so enum member names must match the schema
				// literals that TryParseEnum accepts on reading.
				xmlWriter.WriteString(Direction.ToString());
				xmlWriter.WriteEndElement();
			}
			if (SwArraysize != null)
			{
				xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.ArNamespaceUrl);
				SwArraysize.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes the elements of this element from an XML format according to the AUTOSAR-Schema.
		/// </summary>
		/// <param name="xmlReader">Specifies the XML reader to be used for deserialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The base class reads the shared elements first, so the reader must then be
			// positioned on the first SwServiceArg element; each block below only checks the
			// current node, so elements must arrive in schema order DIRECTION, SW-ARRAYSIZE,
			// SW-DATA-DEF-PROPS, VARIATION-POINT or they are not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
			{
				// An empty DIRECTION element leaves Direction unset; only the single Read after
				// this block is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIRECTION");
					ArgumentDirectionEnum value;
					// When the text is not a valid enum name, Direction stays unset rather than
					// defaulting to the first enum value.
					if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Direction"))
					{
						Direction = value;
					}
				}
				// Moves past the end tag, or past the empty element, so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ARRAYSIZE")
			{
				// A new instance replaces any existing value, and the setter makes this object its
				// parent.
				SwArraysize = CreateSwArraysize();
				SwArraysize.ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the child's end tag; this Read steps onto the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				SwDataDefProps = CreateSwDataDefProps();
				SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion

		#region Private members

		private ArgumentDirectionEnum _direction;
		private bool _hasDirection;
		private IValueList _swArraysize;
		private ISwDataDefProps _swDataDefProps;
		private IVariationPoint _variationPoint;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion
	}
}
