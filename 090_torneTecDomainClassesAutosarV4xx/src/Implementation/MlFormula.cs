namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    using System.Xml;

	/// <summary>
	/// Represents the AUTOSAR meta-class 'MlFormula'.
	/// </summary>
	public class MlFormula : AutosarObject, IMlFormula
	{
		#region Fields
		private string _si;
		private string _view;
		private ChapterEnumBreak _break;
		private bool _hasBreak;
		private KeepWithPreviousEnum _keepWithPrevious;
		private bool _hasKeepWithPrevious;
		private ICaption _formulaCaption;
		private ILGraphicCollection _lGraphics;
		private IMultiLanguageVerbatim _verbatim;
		private IMultiLanguagePlainText _texMath;
		private IMultiLanguagePlainText _genericMath;
		private IVariationPoint _variationPoint;
		#endregion // Fields

		#region Constructors
		public MlFormula()
		{
		}

		public MlFormula(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion // Constructors

		#region Properties and indexers

		/// <summary>
        /// Gets or sets the value of attribute 'Si'.
		/// </summary>
		public string Si
        {
            get { return _si; }
            set { _si = value; }
        }
		

		/// <summary>
        /// Gets or sets the value of attribute 'View'.
		/// </summary>
		public string View
        {
            get { return _view; }
            set 
            {
                // A value that fails the token check is still stored. The failure is only reported
                // to the validator, with a path built from the nearest referrable ancestor.
                if(!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value));
                }
                _view = value; 
            }
        }
		

		/// <summary>
        /// Gets or sets the value of attribute 'Break'.
		/// </summary>
		public ChapterEnumBreak Break
        {
            get 
            {
                // This is an optional attribute with no default. Reading it before any assignment
                // throws, so check HasBreak first.
                if (!HasBreak)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFormula.Break' failed. A value must be assigned first.");
      
                return _break; 
            }
            set 
            { 
                _break = value; 
                // Any assignment, including the enum's default member, marks the value as present.
                // Setting HasBreak to false is the only way to unset it.
                HasBreak = true;
            }
        }
		

        /// <summary>
        /// Gets or sets a Boolean value indicating whether the property 'Break' is considered as set.
        /// </summary>
        public bool HasBreak
        {
            get { return _hasBreak; }
            set { _hasBreak = value; }
        }
		

		/// <summary>
        /// Gets or sets the value of attribute 'KeepWithPrevious'.
		/// </summary>
		public KeepWithPreviousEnum KeepWithPrevious
        {
            get 
            {
                // Same optional-value rule as Break. Check HasKeepWithPrevious before reading.
                if (!HasKeepWithPrevious)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFormula.KeepWithPrevious' failed. A value must be assigned first.");
      
                return _keepWithPrevious; 
            }
            set 
            { 
                _keepWithPrevious = value; 
                HasKeepWithPrevious = true;
            }
        }
		

        /// <summary>
        /// Gets or sets a Boolean value indicating whether the property 'KeepWithPrevious' is considered as set.
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get { return _hasKeepWithPrevious; }
            set { _hasKeepWithPrevious = value; }
        }
		

		/// <summary>
        /// Gets or sets the value of element 'FormulaCaption'.
		/// </summary>
		public ICaption FormulaCaption
        {
            get { return _formulaCaption; }
            set 
            {
                _formulaCaption = value; 
                // Assigning a child makes this object its parent. Null simply detaches the slot
                // without touching the old child's parent.
                if (value != null)
                    value.ParentElement = this;
            }
        }
		

		/// <summary>
        /// Gets the value of element collection 'LGraphics'.
		/// </summary>
		public ILGraphicCollection LGraphics
        {
            get
            {
                // The collection is created lazily on first read, so this getter never returns
                // null.
                if (_lGraphics == null)
                  _lGraphics = new LGraphicCollection(this);
                  return _lGraphics;
            }
        }
		

		/// <summary>
        /// Gets or sets the value of element 'Verbatim'.
		/// </summary>
		public IMultiLanguageVerbatim Verbatim
        {
            get { return _verbatim; }
            set 
            {
                _verbatim = value; 
                if (value != null)
                    value.ParentElement = this;
            }
        }
		

		/// <summary>
        /// Gets or sets the value of element 'TexMath'.
		/// </summary>
		public IMultiLanguagePlainText TexMath
        {
            get { return _texMath; }
            set 
            {
                _texMath = value; 
                if (value != null)
                    value.ParentElement = this;
            }
        }
		

		/// <summary>
        /// Gets or sets the value of element 'GenericMath'.
		/// </summary>
		public IMultiLanguagePlainText GenericMath
        {
            get { return _genericMath; }
            set 
            {
                _genericMath = value; 
                if (value != null)
                    value.ParentElement = this;
            }
        }
		

		/// <summary>
        /// Gets or sets the value of element 'VariationPoint'.
		/// </summary>
		public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set 
            {
                _variationPoint = value; 
                if (value != null)
                    value.ParentElement = this;
            }
        }
		

		/// <summary>
		/// Gets the element with the given short name if it exists, otherwise null. If not overriden, the short name is not considered.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The caption is compared directly. The verbatim and variation point are asked
				// through their own indexers, and the first non-null hit wins.
				if (FormulaCaption != null && FormulaCaption.ShortName == shortName)
					return FormulaCaption;

				IAutosarReferrableObject result = null;

				if (Verbatim != null)
				{
					result = Verbatim[shortName] as IAutosarReferrableObject;
					if (result != null)
						return result;
				}

				if (VariationPoint != null)
				{
					result = VariationPoint[shortName] as IAutosarReferrableObject;
					if (result != null)
						return result;
				}

                return null;
            }
        }
		#endregion // Properties and indexers

		#region Methods

		/// <summary>
		/// Creates a new instance of 'FormulaCaption'.
		/// </summary>
		public ICaption CreateFormulaCaption()
		{
			// The caption comes from the factory without a parent. The property setter then
			// attaches it to this object.
			FormulaCaption = V4xxMain.Factory.CreateCaption(null);
			return FormulaCaption;
		}

		/// <summary>
		/// Creates a new instance of 'Verbatim'.
		/// </summary>
		public IMultiLanguageVerbatim CreateVerbatim()
		{
			Verbatim = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			return Verbatim;
		}

		/// <summary>
		/// Creates a new instance of 'TexMath'.
		/// </summary>
		public IMultiLanguagePlainText CreateTexMath()
		{
			TexMath = V4xxMain.Factory.CreateMultiLanguagePlainText();
			return TexMath;
		}

		/// <summary>
		/// Creates a new instance of 'GenericMath'.
		/// </summary>
		public IMultiLanguagePlainText CreateGenericMath()
		{
			GenericMath = V4xxMain.Factory.CreateMultiLanguagePlainText();
			return GenericMath;
		}

		/// <summary>
		/// Creates a new instance of 'VariationPoint'.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Accepts a visitor which is animated by the object model tree traversal.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role this object plays in the previously visited composition relationship.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// An object flagged by DeleteChild can still be reached while a traversal is in
			// progress. It is skipped together with its whole subtree.
			if (IsDeleted)
				return ; // safe guard for just deleted objects which are visited recursively within an Operation

			visitor.Visit(this, role);
			// The level is raised before the children are visited, and every child is gated on
			// MaxLevel. With MaxLevel equal to the starting level, only this node is reported. The
			// matching decrement at the end restores the level for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FormulaCaption != null)
				FormulaCaption.AcceptVisitor(visitor, "FormulaCaption");

			// Reading LGraphics here creates the empty collection on first access. An empty
			// collection is not visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && LGraphics.Count > 0)
				LGraphics.AcceptVisitor(visitor, "LGraphics");

			if (visitor.CurrentLevel <= visitor.MaxLevel && Verbatim != null)
				Verbatim.AcceptVisitor(visitor, "Verbatim");

			if (visitor.CurrentLevel <= visitor.MaxLevel && TexMath != null)
				TexMath.AcceptVisitor(visitor, "TexMath");

			if (visitor.CurrentLevel <= visitor.MaxLevel && GenericMath != null)
				GenericMath.AcceptVisitor(visitor, "GenericMath");

			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");

			visitor.CurrentLevel--;
		}
		#endregion // Methods

		#region Type descriptor
        private static ITypeDescriptor _typeDescriptor;

	    /// <summary>
	    /// Gets the type descriptor for this Dsl type.
	    /// </summary>
	    public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field.
                // Property descriptors are borrowed from the realized interfaces' helpers, so
                // their names must match the keys used there.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new TypeDescriptor(typeof(MlFormula));
			        _typeDescriptor.XsdName = "ML-FORMULA";
			        _typeDescriptor.QualifiedName = "MlFormula";
			        _typeDescriptor.Description = "This meta-class represents the ability to express a formula in a documentation. The formula can be expressed by various means. If more than one representation is available, they need to be consistent. The rendering system can use the representation which is most appropriate.";
			        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
					_typeDescriptor.PropertyDescriptors.Add(IMlFormulaHelper.TypeDescriptor.PropertyDescriptors["FormulaCaption"]);
					_typeDescriptor.PropertyDescriptors.Add(IMlFormulaHelper.TypeDescriptor.PropertyDescriptors["LGraphics"]);
					_typeDescriptor.PropertyDescriptors.Add(IMlFormulaHelper.TypeDescriptor.PropertyDescriptors["Verbatim"]);
					_typeDescriptor.PropertyDescriptors.Add(IMlFormulaHelper.TypeDescriptor.PropertyDescriptors["TexMath"]);
					_typeDescriptor.PropertyDescriptors.Add(IMlFormulaHelper.TypeDescriptor.PropertyDescriptors["GenericMath"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the type descriptor which corresponds to the concrete type of this instance.
        /// </summary>
        /// <returns>The most concrete type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region PropertyAccess

		/// <summary>
		/// Gets the value of the property specified by the given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Flag which is to indicate, whether the searched property exists or not.</param>
		/// <returns>The value of the property.</returns>
		/// <remarks>
		/// Contrary to all setter methods of the meta-model classes/interfaces, if the property is a collection, a call to the getter method <see cref="GetPropertyValue(string, ref bool)"/> does not create a collection here implicitly.
		/// For consistency reasons, a collection is no property then, but a composite- role!
		/// </remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own property names first. Only names it does not know
            // fall through to this switch.
            object propVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propVal;
            }
            else
            {
                switch (propertyName)
                {
                    case "Si":
                        found = true;
                        return Si;
                    case "View":
                        found = true;
                        return View;
                    // An unset optional enum is reported as null rather than calling the getter,
                    // which would throw.
                    case "Break":
                        found = true;
                        if (HasBreak)
							return Break;
						return null;
                    case "KeepWithPrevious":
                        found = true;
                        if (HasKeepWithPrevious)
							return KeepWithPrevious;
						return null;
                    case "FormulaCaption":
                        found = true;
                        return FormulaCaption;
                    case "LGraphics":
                        found = true;
                        return LGraphics;
                    case "Verbatim":
                        found = true;
                        return Verbatim;
                    case "TexMath":
                        found = true;
                        return TexMath;
                    case "GenericMath":
                        found = true;
                        return GenericMath;
                    case "VariationPoint":
                        found = true;
                        return VariationPoint;
				}

				found = false;
                return null;
            }
        }

		/// <summary>
		/// Sets the value of the property specified by the given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns><c>true</c>, if a property with the specified name exists and the value assignment was successful. False, otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            {
                switch (propertyName)
                {
                    case "Si":
                        // The "as" casts turn a value of the wrong type into null, which clears
                        // the property rather than failing.
                        Si = value as String;
                        return true;
                    case "View":
                        View = value as String;
                        return true;
                    case "Break":
						// Null clears the "set" flag instead of being cast, since the enum cannot
						// hold null. Any other value must be a boxed ChapterEnumBreak, or the cast
						// throws.
						if (value == null)
						{
							HasBreak = false;
							return true;
						}
						else
						{
                        Break = (ChapterEnumBreak)value;
						}
                        return true;
                    case "KeepWithPrevious":
						// Same null-means-unset convention as Break. Any other value must be a
						// boxed KeepWithPreviousEnum, or the cast throws.
						if (value == null)
						{
							HasKeepWithPrevious = false;
							return true;
						}
						else
						{
                        KeepWithPrevious = (KeepWithPreviousEnum)value;
						}
                        return true;
                    case "FormulaCaption":
                        FormulaCaption = value as ICaption;
                        return true;
                    case "LGraphics":
                        // The collection is replaced wholesale: it is cleared first, then refilled
                        // from the given sequence in order.
                        LGraphics.Clear();
                        foreach (ILGraphic arrayElement in (value as IEnumerable<ILGraphic>))
                            LGraphics.Add(arrayElement);
                        return true;
                    case "Verbatim":
                        Verbatim = value as IMultiLanguageVerbatim;
                        return true;
                    case "TexMath":
                        TexMath = value as IMultiLanguagePlainText;
                        return true;
                    case "GenericMath":
                        GenericMath = value as IMultiLanguagePlainText;
                        return true;
                    case "VariationPoint":
                        VariationPoint = value as IVariationPoint;
                        return true;
                }

                return false;
            }
        }
        #endregion
        #region HierarchyAccess

        /// <summary>
        /// Removes the given child from the composite role(s).
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The removed object first deletes its own subtree by passing null to its own
            // DeleteChild. It is then flagged IsDeleted, so recursive visits during the same
            // operation skip it.
            if(objectToBeDeleted != null)
            {
                // delete recursively all children of the to-be-deleted object
                objectToBeDeleted.DeleteChild(null);
                // object is a candidate of being removed by the caller of DeleteChild
                objectToBeDeleted.IsDeleted = true;
            }

            // The roles are tried in declaration order and the first match is cleared. An object
            // that belongs to no role raises ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || FormulaCaption == objectToBeDeleted)
            {
                FormulaCaption = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LGraphics.Contains(objectToBeDeleted as ILGraphic))
            {
                LGraphics.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Verbatim == objectToBeDeleted)
            {
                Verbatim = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TexMath == objectToBeDeleted)
            {
                TexMath = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || GenericMath == objectToBeDeleted)
            {
                GenericMath = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat

		/// <summary>
        /// Writes XML attributes to the given <see cref="XmlWriter"/>. The corresponding <see cref="ReadAttributesFromXml"/> method is known to be consistent, i.e. it can read in what is written out here.
        /// </summary>
        /// <remarks>
        /// Populates the child overridable-method for derived classes to continue writing the format. This method must not be invoked directly.
        /// </remarks>
        /// <param name="xmlWriter"></param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
			base.WriteAttributesAsXml(xmlWriter);

			// Null strings are omitted entirely rather than written as empty attributes. This
			// keeps "not set" distinct from an empty value on a round trip.
			if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }
			if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(View);
                xmlWriter.WriteEndAttribute();
            }
			// The attribute is written only when a value was assigned, so an unset optional enum
			// never appears as its default member.
			if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
				// Enum member names cannot contain hyphens, so underscores in the name are written
				// as hyphens to match the exchange format. For example, a member named A_B is
				// written as A-B.
				xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
			if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>
        /// Writes XML elements to the given <see cref="XmlWriter"/>. The corresponding <see cref="ReadElementsFromXml"/> method is known to be consistent, i.e. it can read in what is written out here.
        /// </summary>
        /// <remarks>
        /// Populates the child overridable-method for derived classes to continue writing the format. This method must not be invoked directly.
        /// </remarks>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);

			if (FormulaCaption != null)
            {
                xmlWriter.WriteStartElement("FORMULA-CAPTION", XmlFormatHelpers.ArNamespaceUrl);
                FormulaCaption.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each collection entry gets its own L-GRAPHIC wrapper element with no enclosing list
            // element, which matches the repeating loop on read.
            if (LGraphics.Count > 0)
            {
                foreach (LGraphic arrayElement in LGraphics)
                {
                    xmlWriter.WriteStartElement("L-GRAPHIC", XmlFormatHelpers.ArNamespaceUrl);
                    arrayElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
			if (Verbatim != null)
            {
                xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                Verbatim.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (TexMath != null)
            {
                xmlWriter.WriteStartElement("TEX-MATH", XmlFormatHelpers.ArNamespaceUrl);
                TexMath.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			if (GenericMath != null)
            {
                xmlWriter.WriteStartElement("GENERIC-MATH", XmlFormatHelpers.ArNamespaceUrl);
                GenericMath.WriteAsXml(xmlWriter);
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
        /// Reads XML attributes from the given <see cref="XmlReader"/>.
        /// </summary>
        /// <remarks>
        /// Populates the child overridable-method for derived classes to continue reading the format. This method must not be invoked directly.
        /// </remarks>
        /// <param name="xmlReader"></param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
			base.ReadAttributesFromXml(xmlReader);

			// This is called once per attribute, with the reader positioned on that attribute.
			// Each match returns early because a single call handles exactly one attribute.
			if (xmlReader.LocalName == "SI")
			{
				Si = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "VIEW")
			{
				View = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "BREAK")
			{
				ChapterEnumBreak tmpValue;
				// The file form uses hyphens where the enum member names use underscores, so
				// hyphens are mapped back before parsing. This mirrors the Replace done on write.
				// If parsing fails, Break stays unset and HasBreak keeps its prior value.
				if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "Break"))
				  Break = tmpValue;
				return;
			}
			if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
			{
				KeepWithPreviousEnum tmpValue;
				// Same hyphen-to-underscore mapping as for BREAK. A value that does not parse
				// leaves KeepWithPrevious unset.
				if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out tmpValue, this, "KeepWithPrevious"))
				  KeepWithPrevious = tmpValue;
				return;
			}
        }
        
        /// <summary>
        /// Reads XML elements from the given <see cref="XmlReader"/>.
        /// </summary>
        /// <remarks>
        /// Populates the child overridable-method for derived classes to continue reading the format. This method must not be invoked directly.
        /// </remarks>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
			// Reading is order-sensitive: each check looks only at the current reader node, so
			// child elements are picked up only when they arrive in the sequence FORMULA-CAPTION,
			// L-GRAPHIC, VERBATIM, TEX-MATH, GENERIC-MATH, VARIATION-POINT, the same order the
			// writer emits. An element out of that order is not matched here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA-CAPTION")
			{
				// The Create call already assigns the property and sets this object as parent. The
				// outer assignment stores the same instance again.
				FormulaCaption = CreateFormulaCaption();
				FormulaCaption.ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
			// L-GRAPHIC may repeat, so this loops while consecutive siblings carry that name. Each
			// pass appends one entry through AddNew, so the collection keeps document order.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-GRAPHIC")
			{
				LGraphics.AddNew().ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
			{
				Verbatim = CreateVerbatim();
				Verbatim.ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEX-MATH")
			{
				TexMath = CreateTexMath();
				TexMath.ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GENERIC-MATH")
			{
				GenericMath = CreateGenericMath();
				GenericMath.ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// read behind xml end-tag
				xmlReader.Read();
			}
		}
		#endregion
	}
}
