using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ISwAxisCont implementation class for class SwAxisCont
    /// </summary>
    public class SwAxisCont : AutosarObject, ISwAxisCont
    {
        #region Private properties
        
        /// <summary>
        /// This value is only meaningful while _hasCategory is true. The flag, not the enum
        /// default, decides whether a category is present.
        /// </summary>
        private CalprmAxisCategoryEnum _category;
        private bool _hasCategory;
        private IUnitObjectRef _unitRef;
        private ISingleLanguageUnitNames _unitDisplayName;
        private string _swAxisIndex;
        private IValueList _swArraysize;
        private ISwValues _swValuesPhys;

        /// <summary>
        /// Holds Common infos about class (metadata)
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public SwAxisCont() { }

        /// <summary>
        /// Optional constructor taking a parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public SwAxisCont(IAutosarObjectBase parent) : base(parent) { }

        #endregion

        #region Implementation of ISwAxisCont

         /// <summary>
        /// This is the type of axis which is currently described.
        /// </summary>
        public CalprmAxisCategoryEnum Category
        {
            get
            {
                // Reading an unset optional category throws. Callers should check HasCategory
                // first, as the generic getter and the XML writer do.
                if (!HasCategory)
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwAxisCont.Category' failed. A value must be assigned first.");
                return _category;
            }
            set
            {
                _category = value;
                // Any assignment, including the enum's default value, marks the category as
                // present.
                HasCategory = true;
            }
        }
        /// <summary>
        /// True if Category is valid and contains a value, false otherwise.
        /// </summary>
        public bool HasCategory
        {
            // Setting this to false leaves _category unchanged but makes the getter throw and
            // omits CATEGORY from the XML output.
            get { return _hasCategory; }
            set { _hasCategory = value; }
        }

        /// <summary>
        /// Refers to the unit of the physical values.
        /// </summary>
        public IUnitObjectRef UnitRef
        {
            get
            {
         
               // The reference is created on first access and owned by this object, so UnitRef is
               // never null through this getter. There is no setter, and the generic setter
               // rejects it.
               if (_unitRef == null)
               {
                  _unitRef = new UnitObjectRef(this);
               }
               return _unitRef;
            }
        }
        
        /// <summary>
        /// This is the unit displayed to the user which can be different to the physical unit of the referenced ISoftwareCurveAxis. If in the interchanged data there are different units (e.g. ISoftwareCurveAxis.physUnit vs. unitDisplayName), then the TTP has to precalculate the displayed values such that there is no need for any conversion. Scaling and compuMethods can never be used for purposes of unit conversion.<br/>
        /// If SwAxisCont is used with SwAxisIndex and <code>ISwInstance.category == VALUE_BLOCK</code> then <code>unitDisplayName</code> is completely ignored. The ranges of the indices do not have direct link to physical units.<br/>
        /// Can be omitted if unitDisplayName is equal to ISoftwareCurveAxis.physUnit. unitDisplayName is used even if the <group id='sw_methods'/> <xref target='ISoftwareCurveAxis.compuMethodRef'/> is undefined.
        /// </summary>
        public ISingleLanguageUnitNames UnitDisplayName
        {
            get { return _unitDisplayName; }
            set
            {
              _unitDisplayName = value;
              // The assigned child is re-parented to this object. Null clears the slot without
              // touching the old child's parent.
              if (value != null) value.ParentElement = this;
            }
        }
        
        /// <summary>
        /// In the meta-description it is possible to describe axis that only have an index. In this case the index is stored in this attribute. This is in particular useful if the fields did not store physical values but some values that have relations resolved by means of software.
        /// </summary>
        public string SwAxisIndex
        {
            get { return _swAxisIndex; }
            set
            {
                // Check the restrictions that are defined by 'collection types'
                if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
                {
                    // A value failing the facet check is reported to the validator, but it is
                    // still stored below. The path is built from the nearest referrable ancestor's
                    // ElementPath.
                    FoundationMain.Validator.SubmitMessage(this, (FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(((IAutosarReferrableObject)GetAncestor<IAutosarReferrableObject>())?.ElementPath + @"/.../",
         @"SwAxisIndex",
         value,
         null)));
                }
               this._swAxisIndex = value;
            }
        }
        
        /// <summary>
        /// This represents a dimension of a varying multidimensional array.
        /// </summary>
        public IValueList SwArraysize
        {
            get { return _swArraysize; }
            set
            {
			  _swArraysize = value;
			  if (value != null) value.ParentElement = this;
            }
        }
        
        /// <summary>
        /// The axis defined in the given unit.&lt;br/&gt;
        /// If SwAxisCont is used with SwAxisIndex and &lt;code&gt;ISwInstance.category == VALUE_BLOCK&lt;/code&gt; then &lt;code&gt;swValuesPhys&lt;/code&gt; contains the values of the axis index.
        /// </summary>
        public ISwValues SwValuesPhys
        {
            get { return _swValuesPhys; }
            set
            {
			  _swValuesPhys = value;
			  if (value != null) value.ParentElement = this;
            }
        }
        #endregion

        #region Element Creation Methods (part of the Factory)
        /// <summary>
        /// Creates a object of type 'SingleLanguageUnitNames' that is owned by this object
        ///  Changes to the new object are reflected in this object immediately.<br/>
        /// <br/>
        /// </summary>
        /// <returns>The newly created object that is already owned by 'this'.</returns>
        public ISingleLanguageUnitNames CreateUnitDisplayName()
        {
            // The factory object is attached through the property setter, so its parent is set to
            // this. Any previous value is replaced without being deleted.
            var obj = V4xxMain.Factory.CreateSingleLanguageUnitNames();
            this.UnitDisplayName = obj;
            return obj;
        }
        /// <summary>
        /// Creates a object of type 'ValueList' that is owned by this object
        ///  Changes to the new object are reflected in this object immediately.<br/>
        /// <br/>
        /// </summary>
        /// <returns>The newly created object that is already owned by 'this'.</returns>
        public IValueList CreateSwArraysize()
        {
            var obj = V4xxMain.Factory.CreateValueList();
            this.SwArraysize = obj;
            return obj;
        }
        /// <summary>
        /// Creates a object of type 'SwValues' that is owned by this object
        ///  Changes to the new object are reflected in this object immediately.<br/>
        /// <br/>
        /// </summary>
        /// <returns>The newly created object that is already owned by 'this'.</returns>
        public ISwValues CreateSwValuesPhys()
        {
            var obj = V4xxMain.Factory.CreateSwValues();
            this.SwValuesPhys = obj;
            return obj;
        }
        #endregion

        #region Default indexer (for direct child referrables)

        /// <summary>
        /// Gets a direct child (no recursive navigation) identified by short name. Child types are Referrable objects(AR4.0.3)/ Identifiable objects(AR3)
        /// </summary>
        /// <param name="shortName">Short name of the child</param>
        /// <returns>The found child. 'null' if not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get 
            {
                // Only SwValuesPhys is searched for short-name children. The other children are
                // not consulted, and if it is absent the result is null.
                if (SwValuesPhys != null)
                {
                   return ((IAutosarObject)SwValuesPhys)[shortName];
                }
                return null;   
            }
        }

        #endregion
        #region Implementation of IAutosarObjectBase
        /// <summary>
        /// Uses the visitor pattern for visiting this object
        /// </summary>
        /// <param name="visitor">Visitor</param>
        /// <param name="role">Role of 'this' object</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // Navigate down the object links
            visitor.CurrentLevel++;            
            // The level is raised before the children and restored afterwards, so MaxLevel limits
            // traversal depth. UnitRef is always non-null here, so it is visited whenever the
            // depth allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && UnitRef != null)
                UnitRef.AcceptVisitor(visitor, "UnitRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && UnitDisplayName != null)
                UnitDisplayName.AcceptVisitor(visitor, "UnitDisplayName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwArraysize != null)
                SwArraysize.AcceptVisitor(visitor, "SwArraysize");
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwValuesPhys != null)
                SwValuesPhys.AcceptVisitor(visitor, "SwValuesPhys");
            visitor.CurrentLevel--;
        }
        #endregion
        
        #region Static Methods for metadata

        /// <summary>
        /// Static method to get the type descriptor
        /// </summary>
        /// <returns>The type descriptor with all the metadata for this property</returns>
        static public ITypeDescriptor TypeDescriptor
        {
            get 
            { 
                // Same unsynchronized lazy build as in other descriptors. The first full
                // construction is cached for the process lifetime.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwAxisCont));
                    _typeDescriptor.XsdName = "SW-AXIS-CONT";
                    _typeDescriptor.QualifiedName = @"SwAxisCont";
                    _typeDescriptor.Description = @"This represents the values for the axis of a compound primitive (curve, map). For standard and fix axes, SwAxisCont contains the values of the axis directly. The axis values of SwAxisCont with the category COM_AXIS, RES_AXIS are for display only. For editing and processing, only the values in the related GroupAxis are binding.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                // Realized interfaces
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisContHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    

                    // properties
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["UnitDisplayName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["SwAxisIndex"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["SwArraysize"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwAxisContHelper.TypeDescriptor.PropertyDescriptors["SwValuesPhys"]);
                }
                return _typeDescriptor; 
            }
        }

        /// <summary>
        /// Returns the type descriptor no matter if the object was instantiated as specializing class or as specialized class.
        /// </summary>
        /// <returns>The type descriptor corresponding to the type of 'this' object</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region Generic Properties
        /// <summary>
        /// Generic property getter 
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="found">Out parameter telling if property could be found</param>
        /// <returns>The property value if property was found</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
          object value = base.GetPropertyValue(propertyName, ref found);
          if (found)
          {
            return value;
          }
          switch (propertyName)
          {
             case "Category":
                 found = true;
                 // Optional values may need special handling:
                 return this.HasCategory ? this.Category : (object)null;
             case "UnitRef":
                 found = true;
                 return this.UnitRef;
             case "UnitDisplayName":
                 found = true;
                 return this.UnitDisplayName;
             case "SwAxisIndex":
                 found = true;
                 return this.SwAxisIndex;
             case "SwArraysize":
                 found = true;
                 return this.SwArraysize;
             case "SwValuesPhys":
                 found = true;
                 return this.SwValuesPhys;
             default:
                 found = false;
                 return null;
          }
        }

        /// <summary>
        /// Generic property setter 
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">Value of the property</param>
        /// <returns>true if the property could be set</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
           if(base.SetPropertyValue(propertyName, value))
           {
              return true;
           }
           switch (propertyName)
           {
             case "Category":
                // Passing null clears presence through HasCategory. Any other value must be the
                // enum type or the cast throws.
                if (value != null)
                {
                  this.Category = (CalprmAxisCategoryEnum)value;
                }
                else
                {
                   this.HasCategory = false;
                }
                return true;
             case "UnitRef":
                // UnitRef is owned and created lazily. Its contents are changed through the
                // reference object itself, never by replacing it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SwAxisCont.UnitRef' is readonly.");
             case "UnitDisplayName":
                this.UnitDisplayName = value as ISingleLanguageUnitNames;
                return true;
             case "SwAxisIndex":
                // A non-string becomes null. The setter still runs its validation, which reports
                // null if the facet check rejects it.
                this.SwAxisIndex = value as string;
                return true;
             case "SwArraysize":
                this.SwArraysize = value as IValueList;
                return true;
             case "SwValuesPhys":
                this.SwValuesPhys = value as ISwValues;
                return true;
             default:
                 return false;
           }
        }

        #endregion

        #region Implementation of IXmlFormat

        /// <summary>
        /// This method deletes a child.
        /// Used for deleting all of the object's  children.
        /// </summary>
        /// <param name="objectToBeDeleted">Object that shall be deleted. Use 'null' to delete everything.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
           // The target's own children are cleared first, then the target is marked deleted,
           // before it is unlinked from this object.
           if (objectToBeDeleted != null)
           {
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
           }
           // A null argument deletes every child: each branch below runs for it, and only the last one returns.
           if ((objectToBeDeleted == null || this.UnitDisplayName == objectToBeDeleted))
           { this.UnitDisplayName = null; if (objectToBeDeleted != null) return; }
           if ((objectToBeDeleted == null || this.SwArraysize == objectToBeDeleted))
           { this.SwArraysize = null; if (objectToBeDeleted != null) return; }
           if ((objectToBeDeleted == null || this.SwValuesPhys == objectToBeDeleted))
           { this.SwValuesPhys = null; return; }
           // This is reached when a non-null object matches none of the three child slots. UnitRef
           // is never matched here.
           throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
         
       /// <summary>
       /// This method writes the Xml elements and attributes of the object.
       /// </summary>
       /// <param name="xmlWriter">XmlWriter</param>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
           base.WriteElementsAsXml(xmlWriter);            
           if (this.HasCategory)
           {
               // CATEGORY
               xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                  xmlWriter.WriteString(this.Category.ToString());
               xmlWriter.WriteEndElement();
           }
           // The reference is always present because of lazy creation, so the element is written
           // only when it has a non-empty target path.
           if (this.UnitRef != null && !string.IsNullOrEmpty((this.UnitRef).TargetPath))
           {
               // UNIT-REF
               xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
                  this.UnitRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           if (this.UnitDisplayName != null)
           {
               // UNIT-DISPLAY-NAME
               xmlWriter.WriteStartElement("UNIT-DISPLAY-NAME", XmlFormatHelpers.ArNamespaceUrl);
                  this.UnitDisplayName.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           // The backing field is tested directly. An empty string still produces an empty
           // SW-AXIS-INDEX element.
           if (this._swAxisIndex != null)
           {
               // SW-AXIS-INDEX
               xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                  xmlWriter.WriteString(this.SwAxisIndex);
               xmlWriter.WriteEndElement();
           }
           if (this.SwArraysize != null)
           {
               // SW-ARRAYSIZE
               xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.ArNamespaceUrl);
                  this.SwArraysize.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           if (this.SwValuesPhys != null)
           {
               // SW-VALUES-PHYS
               xmlWriter.WriteStartElement("SW-VALUES-PHYS", XmlFormatHelpers.ArNamespaceUrl);
                  this.SwValuesPhys.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
        }

        /// <summary>
        /// This method reads the XML elements of the object.
        /// </summary>
        /// <param name="xmlReader">The reader is located at the first XML element of the new datatype object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Elements are expected in schema order. Each block consumes its element only if it is
            // next, and an out-of-order element is not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "CATEGORY"))
            {
                // CATEGORY
                
               
                if (!xmlReader.IsEmptyElement)
                {
                   // This moves from the start tag to its text. For an empty element the next Read
                   // alone skips it and leaves the category unset.
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                   CalprmAxisCategoryEnum valueOfCategory;
                   // If the text does not parse, the category stays unset and the problem is
                   // reported through the helper.
                   if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out valueOfCategory, this, "Category"))
                   {
                       this.Category = valueOfCategory;
                   }
                }
                // This advances past the end tag, or past the self-closing tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "UNIT-REF"))
            {
                this.UnitRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "UNIT-DISPLAY-NAME"))
            {
                // A new child is created through the factory for each occurrence, replacing any
                // earlier one.
                this.UnitDisplayName = this.CreateUnitDisplayName();
                this.UnitDisplayName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "SW-AXIS-INDEX"))
            {
                // SW-AXIS-INDEX
                
               
                if (!xmlReader.IsEmptyElement)
                {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-AXIS-INDEX");
                   // The value goes through the property setter, so it is checked against the
                   // facets and reported, but never dropped.
                   this.SwAxisIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "SW-ARRAYSIZE"))
            {
                this.SwArraysize = this.CreateSwArraysize();
                this.SwArraysize.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element  && (xmlReader.LocalName == "SW-VALUES-PHYS"))
            {
                this.SwValuesPhys = this.CreateSwValuesPhys();
                this.SwValuesPhys.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
