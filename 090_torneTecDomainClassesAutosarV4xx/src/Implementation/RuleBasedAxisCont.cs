using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///	<summary>
	///	Implements class RuleBasedAxisCont, which represents a RULE-BASED-AXIS-CONT.
	///	</summary>
	public class RuleBasedAxisCont : AutosarObject, IRuleBasedAxisCont
	{
		#region Associations

		#region UnitRef

		///	<summary>
		/// Gets the object's UNIT-REF.
		///	</summary>
		public IUnitObjectRef UnitRef
		{
			get {
				// The reference is created lazily on first read, so this getter never returns null
				// and checks of UnitRef against null always pass.
				if (_unitRef == null) {
					_unitRef = new UnitObjectRef(this);
				}
				return _unitRef;
			}
		}

		private IUnitObjectRef _unitRef;
		#endregion UnitRef


		#region SwArraysize
		
		///	<summary>
		/// Gets or sets the object's SW-ARRAYSIZE.
		///	</summary>
		public IValueList SwArraysize
		{
			get { return _swArraysize; }
			set {
				// Assigning null clears the value without touching the old child's parent.
				_swArraysize = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		
		private IValueList _swArraysize;
		#endregion SwArraysize


		#region RuleBasedValues
		
		///	<summary>
		/// Gets or sets the object's RULE-BASED-VALUES.
		///	</summary>
		public IRuleBasedValueSpecification RuleBasedValues
		{
			get { return _ruleBasedValues; }
			set {
				_ruleBasedValues = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		
		private IRuleBasedValueSpecification _ruleBasedValues;
		#endregion RuleBasedValues

		#endregion Associations
		#region Attributes


		#region Category
		
		/// <summary>
		/// Gets or sets the object's CATEGORY.
		/// </summary>
		public CalprmAxisCategoryEnum Category
		{
			get {
				// Reading Category before it has been set throws; callers check HasCategory first.
				if (!HasCategory) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'RuleBasedAxisCont.Category' failed. A value must be assigned first.");
				}
				return _category;
			}
			set {
				_category = value;
				// Any assignment, including the enum's default value, marks the property as set.
				HasCategory = true;
			}
		}
		
		/// <summary>
		/// Gets or sets whether the object has the optional property CATEGORY set.
		/// </summary>
		public bool HasCategory
		{
			get { return _hasCategory; }
			// Setting this to false clears the property without resetting the stored enum value.
			set { _hasCategory = value; }
		}
		
		private CalprmAxisCategoryEnum _category;
		private bool _hasCategory;
		#endregion Category

		#region SwAxisIndex

		///	<summary>
		/// Gets or sets the object's SW-AXIS-INDEX.
		///	</summary>
		public string SwAxisIndex
		{
			get { return _swAxisIndex; }
			set {
			    // A value that fails the facet check is reported to the validator but is still
			    // stored below; the setter never rejects it.
			    if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
			    {
			        // The message path is built from the nearest referrable ancestor. Without a
			        // referrable ancestor the path is just "/.../".
			        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory
			            .CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", 
			                "SwAxisIndex", 
			                value, 
			                null));
			    }
			    _swAxisIndex = value;
            }
		}
		
		private string _swAxisIndex;
		#endregion SwAxisIndex




		#endregion Attributes

		private static ITypeDescriptor _typeDescriptor;


		///	<summary>
		/// Creates a new instance of the RuleBasedAxisCont class.
		///	</summary>
		public RuleBasedAxisCont() : base()
		{
		}

		///	<summary>
		/// Creates a new instance of the RuleBasedAxisCont class.
		///	</summary>
		///	<param name="parent">The parent of the new instance.</param>
        public RuleBasedAxisCont(IAutosarObjectBase parent) : base(parent)
		{

		}

		///	<summary>
		/// Gets the first referrable with the given shortname below the object's RULE-BASED-VALUES. Null if there is no such referrable.
		///	</summary>
		///	<param name="shortName">The shortname of the referrable to get.</param>
		///	<returns>The referrable with the given shortname. Null if there is no such referrable.</returns>
		public override IAutosarReferrableObject this[ string shortName ] {
			get {
				if (RuleBasedValues != null) {
					// Only RULE-BASED-VALUES is searched; UnitRef and SwArraysize are never
					// searched for shortnames.
					return ((IAutosarObject)RuleBasedValues)[shortName];
				}
				return null;
			}
		}
		
		///	<summary>
		/// Creates a new instance of IValueList and assigns it to the object's Sw-Arraysize.
		///	</summary>
		public IValueList CreateSwArraysize()
		{
			// Assigning through the property sets the new list's parent to this object and
			// replaces any existing list.
			this.SwArraysize = V4xxMain.Factory.CreateValueList();
			return SwArraysize;
		}
		
		///	<summary>
		/// Creates a new instance of IRuleBasedValueSpecification and assigns it to the object's Rule-Based-Values.
		///	</summary>
		public IRuleBasedValueSpecification CreateRuleBasedValues()
		{
			this.RuleBasedValues = V4xxMain.Factory.CreateRuleBasedValueSpecification();
			return RuleBasedValues;
		}
		
		///	<summary>
		/// The visitor's "Visit" method is called for the current object, before traversing the elements children.
		///	</summary>
		///	<param name="visitor">The visitor whose Visit method shall be called.</param>
		///	<param name="role">The role with which this object is visited.</param>
		public override void AcceptVisitor(IVisitor visitor , string role = null)
		{
			// A deleted object and its whole subtree are skipped.
			if (IsDeleted) {
				return;
			}
			visitor.Visit<RuleBasedAxisCont>(this, role);
            // The level is raised once for all children and lowered again afterwards, so every
            // child is visited at the same depth.
            visitor.CurrentLevel++;
            // Children are visited only while the depth is within MaxLevel. For example, with
            // MaxLevel 1 and this object at level 0, the children are visited at level 1.
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (UnitRef != null) {
                    UnitRef.AcceptVisitor(visitor, "UnitRef");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (SwArraysize != null) {
                    SwArraysize.AcceptVisitor(visitor, "SwArraysize");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel) {
                if (RuleBasedValues != null) {
                    RuleBasedValues.AcceptVisitor(visitor, "RuleBasedValues");
                }
            }
            visitor.CurrentLevel--;

		}

		///	<summary>
		/// Gets the object's IRuleBasedAxisCont type desscriptor.
		///	</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily once and cached in a static field shared by all
				// instances.
				if (_typeDescriptor == null)
				{
					// initialize type descriptor
					_typeDescriptor = new TypeDescriptor(typeof(RuleBasedAxisCont));
					_typeDescriptor.XsdName = "RULE-BASED-AXIS-CONT";
					_typeDescriptor.QualifiedName = "RuleBasedAxisCont";
					_typeDescriptor.Description = "This represents the values for the axis of a compound primitive (curve, map). For standard and fix axes, SwAxisCont contains the values of the axis directly. The axis values of SwAxisCont with the category COM_AXIS, RES_AXIS are for display only. For editing and processing, only the values in the related GroupAxis are binding.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// create property descriptors specific for IRuleBasedAxisCont
					_typeDescriptor.PropertyDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					_typeDescriptor.PropertyDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor.PropertyDescriptors["SwArraysize"]);
					_typeDescriptor.PropertyDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor.PropertyDescriptors["SwAxisIndex"]);
					_typeDescriptor.PropertyDescriptors.Add(IRuleBasedAxisContHelper.TypeDescriptor.PropertyDescriptors["RuleBasedValues"]);
				}
				return _typeDescriptor;
			}
		}
		
		///	<summary>
		/// Get the type descriptor of the class at runtime.
		///	</summary>
		///	<returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		///	<summary>
		/// Get the value of a property. For internal use only.
		///	</summary>
		///	<param name="propertyName">The name of the property.</param>
		///	<param name="found">Set to false if property is not defined.</param>
		///	<returns> The property's value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a name defined in the base is never
			// handled below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			else if (propertyName == "Category")		{
				found = true;
				if (HasCategory)
				{
					// An unset Category returns null instead of letting the getter throw.
					return Category;
				}
				return null;
			}
			else if (propertyName == "UnitRef")		{
				found = true;
				return UnitRef;
			}
			else if (propertyName == "SwArraysize")		{
				found = true;
				return SwArraysize;
			}
			else if (propertyName == "SwAxisIndex")		{
				found = true;
				return SwAxisIndex;
			}
			else if (propertyName == "RuleBasedValues")		{
				found = true;
				return RuleBasedValues;
			}
			found = false;
			return null;
		}
		
        ///	<summary>
		/// Sets the value of a property. For internal use only.
		///	</summary>
		///	<param name="propertyName">The name of the property.</param>
		///	<param name="value">The value of the property.</param>
		///	<returns>True if the property was found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
		    if (base.SetPropertyValue(propertyName, value))
		    {
		        return true;
		    }
		    if (propertyName == "Category")
		    {
		        // Null is taken to mean that the optional CATEGORY is cleared.
		        if (value == null)
		        {
		            HasCategory = false;
		            return true;
		        }
		        Category = (CalprmAxisCategoryEnum)value;
		        return true;
		    }
		    if (propertyName == "UnitRef")
		    {
		        // UnitRef cannot be replaced, only edited, because the getter owns the lazily
		        // created instance.
		        throw new AutosarArgumentOutOfRangeException("Object reference property 'RuleBasedAxisCont.UnitRef' is readonly.");
		    }
		    if (propertyName == "SwArraysize")
		    {
		        // A value of the wrong type is turned into null by the "as" cast, which clears the
		        // property instead of throwing.
		        SwArraysize = value as IValueList;
		        return true;
		    }
		    if (propertyName == "SwAxisIndex")
		    {
		        SwAxisIndex = value as string;
		        return true;
		    }
		    if (propertyName == "RuleBasedValues")
		    {
		        RuleBasedValues = value as IRuleBasedValueSpecification;
		        return true;
		    }
		    return false;
		}

		
		///	<summary>
		/// Deletes the given child from the parent.
		///	</summary>
		///	<param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Null is passed so the child clears all its own children before it is flagged as
				// deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
					
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || SwArraysize == objectToBeDeleted)
			{
				this.SwArraysize = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || RuleBasedValues == objectToBeDeleted)
			{
				this.RuleBasedValues = null;
				return;
			}
			// Objects that are neither child, including UnitRef, end here after they have already
			// been flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		///	<summary>
		/// Called by WriteAsXml() to write the object's elements to the given writer.
		///	</summary>
		///	<param name="xmlWriter">The XML writer to use.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first; the order of the elements that follow must match
			// the order in which ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
		
			if (HasCategory)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Category.ToString());
				xmlWriter.WriteEndElement();
			}		
			// A reference with no target path is left out because the getter always supplies a
			// UnitRef.
			if (UnitRef != null && ! String.IsNullOrEmpty(UnitRef.TargetPath))
			{
				xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)UnitRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwArraysize != null)
			{
				xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwArraysize).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty string is still written as an element; only null is omitted.
			if (SwAxisIndex != null)
			{
				xmlWriter.WriteStartElement("SW-AXIS-INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SwAxisIndex);
				xmlWriter.WriteEndElement();
			}
			if (RuleBasedValues != null)
			{
				xmlWriter.WriteStartElement("RULE-BASED-VALUES", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RuleBasedValues).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		///	<summary>
		///	Called by ReadFromXml() to read the object's elements from the given XML reader.
		///	</summary>
		///	<param name="xmlReader">The XML reader to use.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
		
			// Each element is optional and is read only if it is the current node, so the elements
			// must appear in this fixed order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				// An empty CATEGORY element sets nothing and leaves HasCategory false.
				if (! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
					CalprmAxisCategoryEnum categoryValue;
					// A value that does not parse leaves Category unset.
					if (XmlFormatUtilities.TryParseEnum<CalprmAxisCategoryEnum>(xmlReader.ReadContentAsString(), out categoryValue, this, "Category")) {
						Category = categoryValue;
					}
				}
				// This moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
			{
				((IXmlFormat)UnitRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ARRAYSIZE")
			{
				// CreateSwArraysize already assigns the property, so the assignment here is
				// redundant but harmless.
				SwArraysize = CreateSwArraysize();
				((IXmlFormat)SwArraysize).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-INDEX")
			{
				if (! xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-AXIS-INDEX");
					SwAxisIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE-BASED-VALUES")
			{
				RuleBasedValues = CreateRuleBasedValues();
				((IXmlFormat)RuleBasedValues).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
