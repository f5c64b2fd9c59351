using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// Holds one input axis of a calibration parameter. Category and SwCalibrationAccess carry
  /// separate Has flags, so an unset value is never mistaken for the first enum member.
  /// </summary>
  public class SwCalprmAxis : AutosarObject, ISwCalprmAxis
  {

		#region Private Fields.

		private string _swAxisIndex;
		private CalprmAxisCategoryEnum _category;
		private bool _hasCategory;
		private ISwCalprmAxis_ChoiceItem _choiceItem;
		private SwCalibrationAccessEnum _swCalibrationAccess;
		private bool _hasSwCalibrationAccess;
		private string _displayFormat;
		private ISwBaseTypeObjectRef _baseTypeRef;

		#endregion

		#region Public Constructors.

		/// <summary>
		/// The Default Constructor.
		/// </summary>
    public SwCalprmAxis()
    {
      
    }

		/// <summary>
		/// The Constructor.
		/// </summary>
		/// <param name="parent">The parent element of 'ISwCalprmAxis'.</param>
    public SwCalprmAxis(IAutosarObjectBase parent) : base(parent)
    {
      
    }

		#endregion

		#region Public Properties.

		/// <summary>
		/// The SW axis index, defines where the element is in the axis.
		/// </summary>
    public string SwAxisIndex
		{
			get
			{
		    return _swAxisIndex;
			}
			set
			{
        if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
        {
          // A value that breaks the pattern is still stored on the next line; the validator only
          // records a message. Without a referrable ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "SwAxisIndex", value));
        }
				_swAxisIndex = value;
			}
		}

		/// <summary>
		/// Input category of the axis.
		/// </summary>
    public CalprmAxisCategoryEnum Category
		{
			get
			{
				// Reading an unset optional value throws rather than returning the default enum
				// value. Check HasCategory first, or use GetPropertyValue, which returns null
				// instead.
				if(!HasCategory)
				{
			    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwCalprmAxis.Category' failed. A value must be assigned first.");
				}
		    return _category;
			}
			set
			{
				this._category = value;
				// Any assignment, including the default enum value, marks the property as set.
				// Only setting HasCategory to false clears it again.
				this.HasCategory = true;
			}
		}

		/// <summary>
		/// Tells whether the optional property 'SwCalprmAxis.Category' has a value assigned, or not.
		/// </summary>
		public bool HasCategory
		{
			get
			{
				return this._hasCategory;
			}
			set
			{
				this._hasCategory = value;
			}
		}

		/// <summary>
		/// The SwCalprmAxis object has a restricted choice. The actually valid subtype must be assigned to this property.
		/// </summary>
		/// <remarks>
		///Choice restriction = Excatly one of 'SwAxisGroup' and 'SwAxisIndividual' must be assigned.
		/// </remarks>
    public ISwCalprmAxis_ChoiceItem ChoiceItem
		{
			get
			{
		    return _choiceItem;
			}
			set
			{
		    // The item is stored before its parent link is set. Null clears the choice, and the
		    // item that was replaced keeps its old ParentElement.
		    _choiceItem = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
			}
		}

		/// <summary>
		/// Return the 'ChoiceItem' if it is of the requested type, otherwise 'null'(or 'Nothing' in VB.NET).
		/// </summary>
		public ISwAxisGrouped SwAxisGrouped
		{
			get
			{
				// Both typed views share the single ChoiceItem field, so assigning one of them
				// replaces the other.
				return ChoiceItem as ISwAxisGrouped;
			}
			set
			{
        ChoiceItem = value;
			}
		}

		/// <summary>
		/// Return the 'ChoiceItem' if it is of the requested type, otherwise 'null'(or 'Nothing' in VB.NET).
		/// </summary>
		public ISwAxisIndividual SwAxisIndividual
		{
			get
			{
				return ChoiceItem as ISwAxisIndividual;
			}
			set
			{
        ChoiceItem = value;
			}
		}

		/// <summary>
		/// Optional specification of a write access rights. If not defined the write access depends on the calibration method.
		/// </summary>
    public SwCalibrationAccessEnum SwCalibrationAccess
		{
			get
			{
				if(!HasSwCalibrationAccess)
				{
			    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwCalprmAxis.SwCalibrationAccess' failed. A value must be assigned first.");
				}
		    return _swCalibrationAccess;
			}
			set
			{
				this._swCalibrationAccess = value;
				// This works like Category: assigning any value sets the Has flag, and the getter
				// throws until it is set.
				this.HasSwCalibrationAccess = true;
			}
		}

		/// <summary>
		/// Tells whether the optional property 'SwCalprmAxis.SwCalibrationAccess' has a value assigned, or not.
		/// </summary>
		public bool HasSwCalibrationAccess
		{
			get
			{
				return this._hasSwCalibrationAccess;
			}
			set
			{
				this._hasSwCalibrationAccess = value;
			}
		}

		/// <summary>
		/// This attribute is used to describe string formats, which are computed out of a value related to conversion methods.
		/// </summary>
    public string DisplayFormat
		{
			get
			{
		    return _displayFormat;
			}
			set
			{
        if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
        {
          // This works like SwAxisIndex: a mismatch is reported to the validator and the value is
          // stored anyway.
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DisplayFormat", value));
        }
				_displayFormat = value;
			}
		}

		/// <summary>
		/// This element references the specification of the data type (base type) with non ECU specific values.
		/// This base type is the basis for the implementation specific derivative.
		/// For more details see SWBaseType.
		/// </summary>
    public ISwBaseTypeObjectRef BaseTypeRef
		{
			get
			{
				// The reference is created lazily and cannot be replaced from outside, so callers
				// never get null. Because of that, the null checks in AcceptVisitor and
				// WriteElementsAsXml always pass.
				if(this._baseTypeRef == null)
				{
          this._baseTypeRef = new SwBaseTypeObjectRef(this);
				}
		    return _baseTypeRef;
			}
		}

		#endregion

		#region Public methods.

		/// <summary>
		/// Creates a new instance of 'SwAxisGrouped' as object of the 'ChoiceItem'.
		/// </summary>
		public ISwAxisGrouped CreateChoiceItemAsSwAxisGrouped()
		{
      var objectToReturn = V4xxMain.Factory.CreateSwAxisGrouped();
      // The setter links the new item to this object, which replaces any grouped or individual
      // item already present.
      ChoiceItem = objectToReturn;
      return objectToReturn;
		}

		/// <summary>
		/// Creates a new instance of 'SwAxisIndividual' as object of the 'ChoiceItem'.
		/// </summary>
		public ISwAxisIndividual CreateChoiceItemAsSwAxisIndividual()
		{
      var objectToReturn = V4xxMain.Factory.CreateSwAxisIndividual();
      ChoiceItem = objectToReturn;
      return objectToReturn;
		}

    /// <summary>
    /// See base class implementation.
    /// </summary>
    /// <param name="visitor">See base class implementation.</param>
    /// <param name="role">See base class implementation.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects and their subtree are skipped completely. Children are visited only while
      // the level does not exceed MaxLevel, and the level is reduced again afterwards.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ChoiceItem != null)
        {
          ChoiceItem.AcceptVisitor(visitor, "ChoiceItem");
        }
        if (BaseTypeRef != null)
        {
          BaseTypeRef.AcceptVisitor(visitor, "BaseTypeRef");
        }
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Public static members.

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns the descriptor object containing runtime information about this type.
    /// </summary>
    /// <returns>The Type Descriptor.</returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwCalprmAxis));
          _typeDescriptor.XsdName = "SW-CALPRM-AXIS";
          _typeDescriptor.QualifiedName = @"SwCalprmAxis";
          _typeDescriptor.Description = @"This element specifies an individual input parameter axis (abscissa).";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["SwAxisIndex"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["Category"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["ChoiceItem"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["SwCalibrationAccess"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["DisplayFormat"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor.PropertyDescriptors["BaseTypeRef"]);
        }
        
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the descriptor object containing runtime information about the actual type.
    /// </summary>
    /// <returns>Returns the Type Descriptor for SwCalprmAxis object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IPropertyAccessor Members

    /// <summary>
    /// Returns the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property.</param>
    /// <param name="found">Indicates whether the property is supported</param>
    /// <returns>Returns the value of the property.</returns>
    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {
      Object result = null;

      result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      if (propertyName == "SwAxisIndex")
      {
        found = true;
        return SwAxisIndex;
      }

      if (propertyName == "Category")
      {
        found = true;
        // An unset optional value comes back as null. The Category getter is never called here, so
        // it cannot throw.
        if(HasCategory )
        {
          return Category;
        }
        else
        {
          return null;
        }
      }

      if (propertyName == "ChoiceItem")
      {
        found = true;
        return ChoiceItem;
      }

      if (propertyName == "SwCalibrationAccess")
      {
        found = true;
        if(HasSwCalibrationAccess )
        {
          return SwCalibrationAccess;
        }
        else
        {
          return null;
        }
      }

      if (propertyName == "DisplayFormat")
      {
        found = true;
        return DisplayFormat;
      }

      if (propertyName == "BaseTypeRef")
      {
        found = true;
        return BaseTypeRef;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">The qualified name of the property.</param>
    /// <param name="value">The value to set.</param>
    /// <returns>Indicates whether the property is supported.</returns>
    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      if(base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "SwAxisIndex")
      {
        SwAxisIndex = value as string;
        return true;
      }


      if (propertyName == "Category")
      {
        // Null clears the optional value. Any other value has to be the enum type, or the cast
        // throws InvalidCastException.
        if(value == null)
        {
          HasCategory = false;
        }
        else
        {
          Category = (CalprmAxisCategoryEnum)value;
        }
        
        return true;
      }


      if (propertyName == "ChoiceItem")
      {
        // A value of the wrong type turns into null through the "as" cast, so it clears the choice
        // instead of throwing.
        ChoiceItem = value as ISwCalprmAxis_ChoiceItem;
        return true;
      }


      if (propertyName == "SwCalibrationAccess")
      {
        if(value == null)
        {
          HasSwCalibrationAccess = false;
        }
        else
        {
          SwCalibrationAccess = (SwCalibrationAccessEnum)value;
        }
        
        return true;
      }


      if (propertyName == "DisplayFormat")
      {
        DisplayFormat = value as string;
        return true;
      }

      if (propertyName == "BaseTypeRef")
      {
        // BaseTypeRef is readonly, so it is refused with an exception rather than by returning
        // false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SwCalprmAxis.BaseTypeRef' is readonly.");
      }

      return false;
    }

    #endregion

    #region IObjectLinks Members

    /// <summary>
    /// See base class implementation.
    /// </summary>
    /// <param name="objectToBeDeleted">See base class implementation.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child clears its own subtree first, and only then is it marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument clears the choice item. Any object other than the current choice item
      // throws, even though it was already marked deleted above.
      if (objectToBeDeleted == null || this.ChoiceItem == objectToBeDeleted)
      {
        this.ChoiceItem = null;
      }
      else 
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

    }
    #endregion

    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write all base class members first.
      base.WriteElementsAsXml(xmlWriter);

      // Write own attributes and elements.
      if(_swAxisIndex != null)
      {
        xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SwAxisIndex);
        xmlWriter.WriteEndElement();
      }
      if(HasCategory)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Category.ToString());
        xmlWriter.WriteEndElement();
      }


      if(ChoiceItem != null)
      {
        // The checks use the concrete classes. A choice item that only implements the interface
        // writes nothing.
        if(ChoiceItem is SwAxisGrouped)
        {
          xmlWriter.WriteStartElement("SW-AXIS-GROUPED", XmlFormatHelpers.ArNamespaceUrl);
          (ChoiceItem as SwAxisGrouped).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        if(ChoiceItem is SwAxisIndividual)
        {
          xmlWriter.WriteStartElement("SW-AXIS-INDIVIDUAL", XmlFormatHelpers.ArNamespaceUrl);
          (ChoiceItem as SwAxisIndividual).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }


      if(HasSwCalibrationAccess)
      {
        xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum names stand in for hyphens in the XML value, and
        // ReadElementsFromXml reverses this.
        xmlWriter.WriteString(SwCalibrationAccess.ToString().Replace("_","-"));
        xmlWriter.WriteEndElement();
      }
      if(_displayFormat != null)
      {
        xmlWriter.WriteStartElement("DISPLAY-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DisplayFormat);
        xmlWriter.WriteEndElement();
      }
      // A reference with an empty target path is left out of the XML, because the lazily created
      // reference object always exists.
      if(BaseTypeRef != null && !String.IsNullOrEmpty(BaseTypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BASE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (BaseTypeRef as SwBaseTypeObjectRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read all base class members first.
      base.ReadElementsFromXml(xmlReader);

      // Read own attributes and elements.
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDEX")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // This moves onto the text node. After the content is read, the Read that follows steps
          // past the end tag. For an empty element, only that single Read runs.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-AXIS-INDEX");
          SwAxisIndex = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
          CalprmAxisCategoryEnum enumValueCategory;
          // An unknown text leaves Category unset. TryParseEnum is given this object and the
          // property name, which it can use to report the failure.
          if (XmlFormatUtilities.TryParseEnum<CalprmAxisCategoryEnum>(xmlReader.ReadContentAsString(), out enumValueCategory, this, "Category"))
          {
            Category = enumValueCategory;
          }
        }
        xmlReader.Read();
      }


      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-GROUPED")
      {
        // Create already assigns ChoiceItem, so the assignment here repeats it. When both elements
        // are present, the individual axis read afterwards replaces the grouped one.
        ChoiceItem = CreateChoiceItemAsSwAxisGrouped();
        (ChoiceItem as SwAxisGrouped).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDIVIDUAL")
      {
        ChoiceItem = CreateChoiceItemAsSwAxisIndividual();
        (ChoiceItem as SwAxisIndividual).ReadFromXml(xmlReader);
        xmlReader.Read();
      }


      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALIBRATION-ACCESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-CALIBRATION-ACCESS");
          SwCalibrationAccessEnum enumValueSwCalibrationAccess;
          // Hyphens are turned back into underscores so the text matches the enum member names.
          if (XmlFormatUtilities.TryParseEnum<SwCalibrationAccessEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValueSwCalibrationAccess, this, "SwCalibrationAccess"))
          {
            SwCalibrationAccess = enumValueSwCalibrationAccess;
          }
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISPLAY-FORMAT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DISPLAY-FORMAT");
          DisplayFormat = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-REF")
      {
        // This reads into the lazily created reference, so the reference object is never replaced.
        BaseTypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion
  }
}
