namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	using ICloneable = System.ICloneable;

    /// <summary>
	/// Declaration of one Mode. The name and semantics of a specific mode is
    /// not defined in the meta-model.
    /// </summary>
    public class ModeDeclaration : AutosarIdentifiableObject, IModeDeclaration
    {
		#region Fields

		private string _value;
		private IVariationPoint _variationPoint;

		#endregion

		#region Constructors

		/// <summary>
        /// Default constructor.
        /// </summary>
        public ModeDeclaration()
        {
		}

        /// <summary>
        /// Constructor for creating an instance of this class with a parent.
        /// This constructor is required for creating new instances within
        /// ArRoot.CreateXXX() methods and ArRoot.CreateXXXCollection() methods.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ModeDeclaration(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor for creating an instance of this class with a parent and a
        /// short name. This constructor is required for creating new instances
        /// within a ArRoot.CreateXXXCollection() method but without using the
        /// specific collection class. Since the collection class is unspecific,
        /// a short name is required for filling the new instance before inserting
        /// it into the collection.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public ModeDeclaration(string shortName)
            : base(shortName)
        {
		}

		#endregion

		#region IXmlFormat implementation
		#endregion

		#region IModeDeclaration implementation

		/// <inheritdoc/>
		public string Value
		{
			get
			{
				return _value;
			}

			set
			{
				// apply the pattern constraint, raise an event if we have a violation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// A value that fails the positive-integer check is reported to the validator
					// but still stored below, so the model keeps whatever was set or read and
					// validation never blocks loading.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Value", value));
				}

				_value = value;
			}
		}

		/// <inheritdoc/>
		public IVariationPoint VariationPoint
		{
		get
		{
			return _variationPoint;
		}
		set
		{
			// The variation point is re-parented to this declaration so element paths and deletion
			// resolve through it; null simply clears the slot.
			_variationPoint = value;
			if (value != null)
			{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region IAtpClassifier implementation

		#region IAtpFeature implementation
		#endregion

		#region IAtpStructureElement implementation
		#endregion
		#endregion

		#region ICloneable implementation
		#endregion

		#region ISdgContainer implementation
		#endregion

		#region IReferrable implementation
		/// <summary>
		/// Returns a AUTOSAR object from it's aggregation within the current
		/// ModeDeclaration, which matches the given short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		/// <returns>Reference to the requested object, or null if not available.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order and the first match wins, so a short name
				// present in both Desc and the variation point resolves to Desc.
				IAutosarReferrableObject found;

				if (Desc != null)
				{
					found = Desc[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (AdminData != null)
				{
					found = AdminData[shortName];
					if (found != null)
					{
						return found;
					}
				}
				if (Introduction != null)
				{
					found = Introduction[shortName];
					if (found != null)
					{
						return found;
					}
				}

				// Annotations is used without a null check, unlike the single-valued children
				// before it, so the collection is expected to always exist.
				found = Annotations[shortName];
				if (found != null)
				{
					return found;
				}
				if (VariationPoint != null)
				{
					found = VariationPoint[shortName];
					if (found != null)
					{
						return found;
					}
				}
				return null;
			}
		}
		#endregion

		#region IMultilanguageReferrable implementation
		#endregion

		#region IResponsibility implementation
		#endregion

		#region IScalarOrFlexValue implementation
		#endregion

		#region IValueSpecification implementation
		#endregion

		#region IVariationPoint implementation
		#endregion

		#region Operations

		/// <inheritdoc/>
		public IVariationPoint CreateVariationPoint()
		{
			// Each call replaces any existing variation point with a fresh one, so reading XML
			// discards a previously set variation point.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <inheritdoc/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its whole subtree are skipped by every visitor.
			if (IsDeleted)
			{
				// no further activities, if deleted
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end; every child visit is
			// gated by MaxLevel, so a MaxLevel of 0 visits only this element. The decrement must
			// stay paired with this increment or sibling depths drift.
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

			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#region Descriptors

		private static ITypeDescriptor _typeDescriptor;

		/// <inheritdoc/>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access without locking; concurrent first calls may each
				// build a descriptor, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ModeDeclaration));
					_typeDescriptor.XsdName = "MODE-DECLARATION";
					_typeDescriptor.QualifiedName = "ModeDeclaration";
					_typeDescriptor.Description = "Declaration of one Mode. The name and semantics of a specific mode is not defined in the meta-model.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeDeclarationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IModeDeclarationHelper.TypeDescriptor.PropertyDescriptors["Value"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            // Base-class properties are resolved first, so a base property with the same name
            // would shadow the ones below.
            object res = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return res;
            }

	        if (propertyName == "Value")
			{
				found = true;
				return Value;
			}
		
	        if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
		
            // found is reset to false because the base call may have left it in any state.
            found = false;
            return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            // Set property in a base class or interface
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

	        if (propertyName == "Value")
			{
				// The "as" casts turn a value of the wrong type into null, which clears the
				// property instead of failing; true is still returned.
				Value = value as string;
				return true;
			}
	        if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		#endregion

		#region CRUD Operations
		
	    /// <inheritdoc/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			
	        if (objectToBeDeleted != null)
	        {
	            // Passing null to the child makes it clear its own subtree before it is flagged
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
			
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}

            // Reached only when the non-null object is none of this element's children; it has
            // already been flagged deleted by then.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Xml format support methods

		/// <summary>
		/// Writes all elements which are valid in the current content model into the Xml element.
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The backing field is tested so that only a set value produces a VALUE element; an
			// empty string still writes an empty element.
			if (_value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Value);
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
		/// Reads the member elements of the element nodes.
		/// </summary>
		/// <param name="xmlReader"></param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The base reader must leave the reader on the next unread element; children are
			// expected in schema order, VALUE before VARIATION-POINT, and an out-of-order element
			// is not picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					// Moves onto the text node; an empty element has none, which is why the check
					// above skips this step and leaves Value null.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
					Value = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the self-closing element, to the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// ReadFromXml is expected to stop on the end tag of VARIATION-POINT; this Read
				// moves past it.
				xmlReader.Read();
			}
		}
        #endregion
    }
}
