using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	#region PortPrototypeRefConditional class

	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public partial class PortPrototypeRefConditional : AutosarObject, IAutosarObject, IComparable, IXmlFormat, IPortPrototypeRefConditional, IHasVariationPoint
	{
		#region Data Members
		/// <summary>
		/// Created lazily by the PortPrototypeRef getter, so from outside this field never appears
		/// null.
		/// </summary>
		IPortPrototypeObjectRef _portPrototypeRef;
		/// <summary>
		/// Optional; null means the reference is unconditional.
		/// </summary>
		IVariationPoint _variationPoint;

        #endregion Data Members
        #region Constructors

        /// <summary>
        /// The default constructor initializes the object without a parent. Use this if you create the object via Aggregation.CreateNew....
        /// </summary>
        public PortPrototypeRefConditional()
            : base()
        {
        }

        /// <summary>
        /// Use this constructor if you create the object manually and you want to add it to a collection, e.g. collection.Add(new object(parent)).
        /// </summary>
        public PortPrototypeRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

		/// <summary>
		/// Represents the role PortPrototypeRef in the aggregation PortPrototypeRefConditional Composition.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IPortPrototypeObjectRef PortPrototypeRef
		{
			// Creates an empty reference owned by this object on first access, so callers can fill
			// it in without a separate create step.
			get
			{
				if (_portPrototypeRef == null)
				    _portPrototypeRef = new PortPrototypeObjectRef(this);
				return _portPrototypeRef;
			}
		}

	/// <summary>
	/// Represents the role VariationPoint in the aggregation PortPrototypeRefConditional Composition.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			
			// Setting the point also makes this object its parent. Setting null clears the point
			// but leaves the old point's parent link unchanged.
			set
			{
				_variationPoint = value;
				if (value != null)
				    value.ParentElement = this;
            }
        }

        #endregion Properties
        #region Methods

        /// <summary>
        /// Represents the traversal role Item in the aggregation PortPrototypeRefConditional Composition with the interface IPortPrototypeRefConditional.
		/// Returns the first AutosarReferrableObject that matches all of the following conditions:
        ///     -the AutosarReferrableObject is a descendant element of this object
        ///     -it has the element name as given by role name
        ///     -it has a ShortName that equals the parameter shortName
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override IAutosarReferrableObject this[string shortName]
        {
            // Only the variation point is searched. The port reference is not referrable, so it is
            // never returned here.
            get
            {
                // generate source code for search in each composite.
	 		        if (VariationPoint != null)
						return VariationPoint[shortName];
            	return null;
             }
        }

		/// <summary>
        /// This method is used to create a child VariationPoint for class PortPrototypeRefConditional.
		/// It is intended to use with Factory methods as convenient methods to create children of this object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
		    // Replaces any existing point; the setter attaches the new one to this object.
		    VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Depth-limited walk. CurrentLevel is raised before the children are visited and restored
		/// afterwards, so sibling nodes see the same level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
				// Reading PortPrototypeRef creates it if needed, so this test always passes and
				// the reference is always visited.
				if (PortPrototypeRef != null)
                    ((IAutosarObjectBase)PortPrototypeRef).AcceptVisitor(visitor, "PortPrototypeRef");
			}

            			// The level is checked again because a nested walk could have changed
            			// CurrentLevel.
            			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;

        }

        /// <summary>
        /// Built lazily on first access and then shared by every instance of this class.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The check and the build are not locked, so two threads arriving at once could
                // each build a descriptor; the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PortPrototypeRefConditional));
                    // The XML element name follows the schema style of upper case with hyphens,
                    // unlike the class name.
                    _typeDescriptor.XsdName = "PORT-PROTOTYPE-REF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "PortPrototype";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Add infos about realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add infos about properties
                    _typeDescriptor.PropertyDescriptors.Add(IPortPrototypeRefConditionalHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);

                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns ITypeDescriptor of this object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            // Reading this property creates an empty reference if none exists yet.
            if (propertyName == "PortPrototypeRef") { found = true; return this.PortPrototypeRef; }
            if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
			
            // Unknown names report found = false, so a caller can tell a missing property apart
            // from one whose value is null.
            found = false;
            return null;
        }


        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            // The reference can only be changed through the object it returns; it cannot be
            // replaced through reflection.
            if (propertyName == "PortPrototypeRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'PortPrototypeRefConditional.PortPrototypeRef' is readonly."); }
            // Because of the "as" cast, a value of another type clears the variation point instead
            // of throwing.
            if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
            
            return false;
        }

        /// <summary>
        /// Deletes recursively: the child first clears its own children, then it is marked deleted.
        /// A null argument clears the variation point.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null) {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

			// Only the variation point can be removed here. The port reference is never detached,
			// and any other object throws, although it has already been marked deleted by that
			// point.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
	            return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");         
        }

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
		    base.WriteElementsAsXml(xmlWriter);
			// A reference without a target path is omitted entirely, which keeps a lazily created
			// empty reference out of the output.
			if (PortPrototypeRef != null && !String.IsNullOrEmpty(PortPrototypeRef.TargetPath)) {
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PortPrototypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
}

	  
		/// <summary>
		/// The child elements are expected in schema order: the reference first, then the variation
		/// point. An element that arrives out of order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF") {
				((IXmlFormat)PortPrototypeRef).ReadFromXml(xmlReader);
				// Advances past the end of the child element so that the next test sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
			    // Always builds a fresh point, which replaces any point already held.
			    VariationPoint = CreateVariationPoint();
				((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}
		#endregion Methods
	}

	#endregion PortPrototypeRefConditional class
}
