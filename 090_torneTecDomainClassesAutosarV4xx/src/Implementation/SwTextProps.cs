using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class expresses particular properties applicable to strings in variables or calibration parameters.
	/// </summary>
	public class SwTextProps : AutosarObject, ISwTextProps
	{
		/// <summary>
		/// Value and presence flag are separate, so the getter can tell "not set" apart from the
		/// enum's default value.
		/// </summary>
		private ArraySizeSemanticsEnum _arraySizeSemantics;
		private bool _hasArraySizeSemantics;
		private IIntegerValueVariationPoint _swMaxTextSize;
		private ISwBaseTypeObjectRef _baseTypeRef;
		private string _swFillCharacter;

		#region ISwTextProps Members
		
		/// <summary>
		/// Semantics for interpretation and processing of strings.
		/// </summary>
		public ArraySizeSemanticsEnum ArraySizeSemantics
		{
			get
			{
				// An optional value that was never set throws here instead of returning the enum
				// default. Callers that may meet an unset value should test HasArraySizeSemantics
				// first.
				if (!HasArraySizeSemantics) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwTextProps.ArraySizeSemantics' failed. A value must be assigned first.");
				}
				return _arraySizeSemantics;
			}
			set
			{
				_arraySizeSemantics = value;
				// Setting a value always marks it present. Only the flag setter, or
				// SetPropertyValue with null, marks it absent again, and neither clears the stored
				// enum.
				HasArraySizeSemantics = true;
			}
		}

		/// <summary>
		/// Indicates whether the property 'ArraySizeSemantics' has a value or is "null".
		/// </summary>
		public bool HasArraySizeSemantics
		{
			get => _hasArraySizeSemantics;
			// Clearing the flag leaves the old enum in the field. Setting the flag to true by hand
			// exposes whatever value is stored, which is the enum default if nothing was ever
			// assigned.
			set => _hasArraySizeSemantics = value;
		}

		/// <summary>
		/// The maximum number of characters of a string. This may include a terminating '/0' character if C-strings are processed.
		/// </summary>
		public IIntegerValueVariationPoint SwMaxTextSize
		{
			get { return _swMaxTextSize; }
			set
			{ 
				_swMaxTextSize = value; 
				// A null assignment detaches the child without changing the old child's
				// ParentElement. A non-null child is re-parented to this element.
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
					
		/// <summary>
		/// Base type which is used to store the individual elements of the array.
		/// </summary>
		public ISwBaseTypeObjectRef BaseTypeRef
		{
			get 
			{ 
				// Created lazily, so this getter never returns null. Whether the reference is
				// really set is decided by its TargetPath, as the XML writer does.
				if (_baseTypeRef == null) 
				{
					_baseTypeRef = new SwBaseTypeObjectRef(this);
				}
				return _baseTypeRef; 
			}
		}

		/// <summary>
		/// If the array or string size semantics is defined as fixed rather than variable then some strings might have fewer characters than the maximum size of the string. In that case the remainder of the array is padded with the fill-character. 
		/// </summary>
		public string SwFillCharacter
		{
			get { return _swFillCharacter; }
			set 
			{ 
				// A failed facet check only reports a message to the validator. The value is still
				// stored below, so invalid text stays in the model and is written out.
				if (!DomainClassHelpers.CheckIntegerFacets(value)) 
				{
					// Builds the error location from the nearest referrable ancestor's path plus
					// "/.../", because this element has no short name of its own.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "SwFillCharacter", value, null));
				}
				_swFillCharacter = value; 
			}
		}

		#endregion 

		/// <summary>
		/// Create an optional child element 'SwMaxTextSize' and set its container to <i>this</i> element.
		/// </summary>
		/// <returns>The created 'SwMaxTextSize' element.</returns>
		public IIntegerValueVariationPoint CreateSwMaxTextSize()
		{
			// Goes through the property setter so the new child gets this element as
			// ParentElement. Any earlier child is replaced.
			SwMaxTextSize = V4xxMain.Factory.CreateIntegerValueVariationPoint();
			return SwMaxTextSize;
		}

		/// <summary>
		/// Accept visit of a visitor. 
		/// </summary>
		/// <param name="visitor">Visitor instance.</param>
		/// <param name="role">Optional self-description to help the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and everything under it is skipped, even if the visitor still
			// holds it.
			if (IsDeleted) 
				return;
			visitor.Visit(this, role);
			// The depth counter goes up before the children and down afterwards, so the visitor's
			// level stays balanced. Children are visited only while CurrentLevel is at most
			// MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwMaxTextSize != null) 
			{
				((IAutosarObjectBase)SwMaxTextSize).AcceptVisitor(visitor, "SwMaxTextSize");
			}
			// BaseTypeRef is never null, so it is always visited within the depth limit, even when
			// it has no target path.
			if (visitor.CurrentLevel <= visitor.MaxLevel && BaseTypeRef != null) 
			{
				((IAutosarObjectBase)BaseTypeRef).AcceptVisitor(visitor, "BaseTypeRef");
			}
			visitor.CurrentLevel--;
		}
					
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides information about the type represented by this instance.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in a static. This lazy setup has no
				// locking, so concurrent first calls may each build a descriptor.
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwTextProps));
					_typeDescriptor.XsdName = "SW-TEXT-PROPS";
					_typeDescriptor.QualifiedName = "SwTextProps";
					_typeDescriptor.Description = "This meta-class expresses particular properties applicable to strings in variables or calibration parameters.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwTextPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors come from the interface helper and are added in
					// declaration order.
					_typeDescriptor.PropertyDescriptors.Add(ISwTextPropsHelper.TypeDescriptor.PropertyDescriptors["ArraySizeSemantics"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwTextPropsHelper.TypeDescriptor.PropertyDescriptors["SwMaxTextSize"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwTextPropsHelper.TypeDescriptor.PropertyDescriptors["BaseTypeRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwTextPropsHelper.TypeDescriptor.PropertyDescriptors["SwFillCharacter"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides information about the type represented by this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
	
		/// <summary>
		/// Gets the value of a property that is specified by its name.
		/// This saves an extra protocol for dynamic access to properties.
		/// </summary>
		/// <param name="propertyName">The name of the property to get.</param>
		/// <param name="found">If passed <c>true</c>, the property was found and its value is returned. Otherwise, <c>false</c> is passed to indicate that the submitted name does not match a property of this element.</param>
		/// <returns>The value of the requested property or <c>null</c> if the property was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties are looked up first, so a name defined there is never matched
			// below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == nameof(ArraySizeSemantics))
			{
				found = true;
				// An unset value comes back as a null nullable enum rather than throwing like the
				// property getter.
				return HasArraySizeSemantics ? ArraySizeSemantics : (ArraySizeSemanticsEnum?)null;
			}
			if (propertyName == nameof(SwMaxTextSize))
			{
				found = true;
				return SwMaxTextSize;
			}
			if (propertyName == nameof(BaseTypeRef))
			{
				found = true;
				return BaseTypeRef;
			}
			if (propertyName == nameof(SwFillCharacter))
			{
				found = true;
				return SwFillCharacter;
			}
			found = false;
			return null;
		}
	
		/// <summary>
		/// Sets the value of a property that is specified by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property to set.</param>
		/// <param name="value">The value to assign to the property.</param>
		/// <returns><c>true</c> if setting the value was successful or <c>false</c> if the property was not found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ArraySizeSemantics")
			{
				// Null clears only the presence flag. Any other value must unbox to
				// ArraySizeSemanticsEnum or the cast throws.
				if (value == null)
				{
					HasArraySizeSemantics = false;
				}
				else 
				{
					ArraySizeSemantics = (ArraySizeSemanticsEnum)value;
				}
				return true;
			}
			if (propertyName == "SwMaxTextSize")
			{
				// The "as" cast turns a value of the wrong type into null, which removes the child
				// without any error.
				SwMaxTextSize = value as IIntegerValueVariationPoint;
				return true;
			}
			if (propertyName == "BaseTypeRef")
			{
				// The reference object itself cannot be replaced. Its target is changed through
				// the object that BaseTypeRef returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SwTextProps.BaseTypeRef' is readonly.");
			}
			if (propertyName == "SwFillCharacter")
			{
				// A non-string value becomes null through the "as" cast and clears the fill
				// character. It still goes through the validator check.
				SwFillCharacter = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Delete a child element from container properties.
		/// Use this method instead of 'RemoveChild'.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child first deletes its own children recursively (null argument) and is flagged
			// deleted, before this element checks that it owns it.
			if (objectToBeDeleted != null) 
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Null, or the SwMaxTextSize child, clears SwMaxTextSize. Nothing else is owned as a
			// deletable child here.
			if ((object)objectToBeDeleted == null || SwMaxTextSize == objectToBeDeleted) 
			{
				SwMaxTextSize = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write all direct XML child nodes.
		/// </summary>
		/// <param name="xmlWriter">The XML writer instance to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Child elements are written in schema order. The reader below expects the same order
			// and reads each element at most once.
			if (HasArraySizeSemantics)
			{
				xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML tokens use hyphens. The reader
				// reverses this conversion.
				xmlWriter.WriteString(ArraySizeSemantics.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (SwMaxTextSize != null) 
			{
				xmlWriter.WriteStartElement("SW-MAX-TEXT-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwMaxTextSize).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}				
			// An empty reference is left out, because the lazy getter always creates a reference
			// object.
			if (BaseTypeRef != null && !string.IsNullOrEmpty(BaseTypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)BaseTypeRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Tested on the field, so an empty string is still written as an empty element. Only
			// null is omitted.
			if (_swFillCharacter != null)
			{
				xmlWriter.WriteStartElement("SW-FILL-CHARACTER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SwFillCharacter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Read all direct XML child nodes.
		/// </summary>
		/// <param name="xmlReader">The XML reader instance to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each optional child is matched only at the reader's current position, in fixed
			// order. An element out of order is not consumed by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS")
			{
				// A self-closing element leaves the value unset. The Read below still moves past
				// it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-SEMANTICS");
					// If the token does not parse, TryParseEnum gets this element and the property
					// name, and the property stays unset.
					if (XmlFormatUtilities.TryParseEnum<ArraySizeSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var parsedEnum, this, nameof(ArraySizeSemantics)))
					{
						ArraySizeSemantics = parsedEnum;
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-MAX-TEXT-SIZE")
			{
				// Replaces any existing SwMaxTextSize with a new child before reading into it.
				SwMaxTextSize = CreateSwMaxTextSize();
				((IXmlFormat)SwMaxTextSize).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-REF")
			{
				((IXmlFormat)BaseTypeRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-FILL-CHARACTER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-FILL-CHARACTER");
					SwFillCharacter = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
		}

		/// <summary>
		/// Constructs a new instance of the 'DomainClasses.Autosar.V4xx.Implementation.SwTextProps' class.
		/// </summary>
		public SwTextProps() 
		{
		}
	
		/// <summary>
		/// Constructs a new instance of the 'DomainClasses.Autosar.V4xx.Implementation.SwTextProps' class.
		/// </summary>
		public SwTextProps(IAutosarObjectBase parent) : base(parent) 
		{
		}
	}
}
