namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements the meta class '<see cref="IPhysicalDimensionMapping">PhysicalDimensionMapping</see>'. <para/>
	/// This class represents a specific mapping between two PhysicalDimensions.
	/// </summary>
	public class PhysicalDimensionMapping : AutosarObject, IPhysicalDimensionMapping
	{
		#region Member Variables

		/// <summary>
		/// Both references start null and are created on first read, so an instance that is never
		/// asked for a reference holds no reference objects.
		/// </summary>
		private IPhysicalDimensionObjectRef _firstPhysicalDimensionRef;
		private IPhysicalDimensionObjectRef _secondPhysicalDimensionRef;

		#endregion Member Variables

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMapping">PhysicalDimensionMapping</see>' class.
		/// </summary>
		public PhysicalDimensionMapping()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the '<see cref="PhysicalDimensionMapping">PhysicalDimensionMapping</see>' class.
		/// </summary>
		public PhysicalDimensionMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors
		#region Properties

		#region 'FirstPhysicalDimensionRef'

			/// <summary>
			/// Gets the value of the '<see cref="IPhysicalDimensionObjectRef">FirstPhysicalDimensionRef</see>' property.
			/// </summary>
			/// <returns>The current or a new created <see cref="IPhysicalDimensionObjectRef"/> object.</returns>
			public IPhysicalDimensionObjectRef FirstPhysicalDimensionRef
			{
				get
				{
					// Lazy creation means this getter never returns null, so callers and the null
					// checks in the visitor and writer always see an object.
					if (_firstPhysicalDimensionRef == null)
					{
						// The new reference gets this mapping as its parent, so it is owned by
						// this instance from creation.
						_firstPhysicalDimensionRef = new PhysicalDimensionObjectRef(this);
					}
		
					return _firstPhysicalDimensionRef;
				}
			}

		#endregion 'FirstPhysicalDimensionRef'

		#region 'SecondPhysicalDimensionRef'

			/// <summary>
			/// Gets the value of the '<see cref="IPhysicalDimensionObjectRef">SecondPhysicalDimensionRef</see>' property.
			/// </summary>
			/// <returns>The current or a new created <see cref="IPhysicalDimensionObjectRef"/> object.</returns>
			public IPhysicalDimensionObjectRef SecondPhysicalDimensionRef
			{
				get
				{
					if (_secondPhysicalDimensionRef == null)
					{
						_secondPhysicalDimensionRef = new PhysicalDimensionObjectRef(this);
					}
		
					return _secondPhysicalDimensionRef;
				}
			}

		#endregion 'SecondPhysicalDimensionRef'

		#endregion Properties
		#region Methods

		#region AcceptVisitor

					/// <summary>
		///  Calls the method for PhysicalDimensionMapping of the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
	  {
			// A deleted mapping is skipped as a whole, so neither the mapping nor its references
			// reach the visitor.
			if (IsDeleted == true)
			{
				return;
			}

			visitor.Visit(this, role);

			// The level is raised before the children and lowered after them, so every child sees
			// a level one deeper than this node; the decrement must stay paired with this
			// increment.
			visitor.CurrentLevel++;

			// The depth limit is checked before each child; with a maximum equal to the level of
			// this node, only the mapping itself is visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  // Reading the property creates the reference if absent, so this check is always true
			  // and the walk always reaches both references.
			  if (FirstPhysicalDimensionRef != null)
			  {
			    FirstPhysicalDimensionRef.AcceptVisitor(visitor, "FirstPhysicalDimensionRef");
			  }
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
			  if (SecondPhysicalDimensionRef != null)
			  {
			    SecondPhysicalDimensionRef.AcceptVisitor(visitor, "SecondPhysicalDimensionRef");
			  }
			}

			// Restores the level for the caller's remaining siblings.
			visitor.CurrentLevel--;
		}

		#endregion AcceptVisitor

		#region TypeDescriptor

		/// <summary>
		/// Built once per process and shared by all instances; the check and assignment are not
		/// locked, so concurrent first reads may each build a descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the associated type descriptor for the class 'PhysicalDimensionMapping'.<para/>
		/// This class represents a specific mapping between two PhysicalDimensions.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PhysicalDimensionMapping));
					_typeDescriptor.XsdName = "PHYSICAL-DIMENSION-MAPPING";
					_typeDescriptor.QualifiedName = "PhysicalDimensionMapping";
					_typeDescriptor.Description = "This class represents a specific mapping between two PhysicalDimensions.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The property descriptors below are taken from the interface descriptor, so
					// the names used here must match the keys it registers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalDimensionMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IPhysicalDimensionMappingHelper.TypeDescriptor.PropertyDescriptors["FirstPhysicalDimensionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPhysicalDimensionMappingHelper.TypeDescriptor.PropertyDescriptors["SecondPhysicalDimensionRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the associated type descriptor for this instance.<para/>
		/// This class represents a specific mapping between two PhysicalDimensions.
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

				if (propertyName == "FirstPhysicalDimensionRef")
				{
					// Getting a reference by name creates it if absent, so found is true and the
					// value is never null for these two names.
					found = true;
					return this.FirstPhysicalDimensionRef;
				}

				if (propertyName == "SecondPhysicalDimensionRef")
				{
					found = true;
					return this.SecondPhysicalDimensionRef;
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
				// Names handled by the base class are set there and never reach the checks below.
				if (base.SetPropertyValue(propertyName, value))
				{
					return true;
				}

				// The references can only be changed through their own members; setting one by
				// name throws instead of returning false, so callers can tell a read-only name
				// from an unknown one.
				if (propertyName == "FirstPhysicalDimensionRef")
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'PhysicalDimensionMapping.FirstPhysicalDimensionRef' is readonly.");
				}

				if (propertyName == "SecondPhysicalDimensionRef")
				{
					throw new AutosarArgumentOutOfRangeException("Object reference property 'PhysicalDimensionMapping.SecondPhysicalDimensionRef' is readonly.");
				}

				// False means the name is not a property of this class or its bases.
				return false;
			}

			#endregion Get Property Value

		#region XML Serialization

		/// <summary>
		/// Inherited
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// write attributes and contained elements.
			base.WriteElementsAsXml(xmlWriter);

			// A reference without a target path is left out entirely, so a freshly created, unset
			// reference produces no element.
			if (this.FirstPhysicalDimensionRef != null && !string.IsNullOrEmpty(this.FirstPhysicalDimensionRef.TargetPath))
			{
				// First is written before second; the reader expects this order and will not read
				// them swapped.
				xmlWriter.WriteStartElement("FIRST-PHYSICAL-DIMENSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.FirstPhysicalDimensionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.SecondPhysicalDimensionRef != null && !string.IsNullOrEmpty(this.SecondPhysicalDimensionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SECOND-PHYSICAL-DIMENSION-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.SecondPhysicalDimensionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Inherited
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// read attributes and contained elements.
			base.ReadElementsFromXml(xmlReader);

			// The reader must stand on the start of the element; after the reference reads it, one
			// Read moves past its end so the next check sees the following sibling.
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIRST-PHYSICAL-DIMENSION-REF")
			{
				this.FirstPhysicalDimensionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read only if it directly follows the first reference or the base elements; an
			// element in any other position is not consumed here.
			if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECOND-PHYSICAL-DIMENSION-REF")
			{
				this.SecondPhysicalDimensionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion XML Serialization

		#endregion Methods
	}
}
