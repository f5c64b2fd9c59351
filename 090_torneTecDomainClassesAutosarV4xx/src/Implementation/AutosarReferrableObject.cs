using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{   /// <summary>
    /// Common base class for all referrable classes in this namespace. 
    /// </summary>
    
    public abstract class AutosarReferrableObject : AutosarObject, IAutosarReferrableObject, IXmlFormat, System.IComparable, IReferrable
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarReferrableObject"/> class.
        /// </summary>
        public AutosarReferrableObject():base()
        { }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarReferrableObject"/> class that is a child element of another object.
        /// </summary>
        /// <param name="parent">The parent (container) of this object.</param>
        public AutosarReferrableObject(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutosarReferrableObject"/> class with a specified short name.
        /// </summary>
        /// <param name="shortName">Name of the newly created object.</param>
        public AutosarReferrableObject(string shortName) : this()
        {   this.ShortName = shortName;
        }

        #endregion

        /// <summary>
        /// A globally unique identifier. The goal of the UUID is to simplify transferring modeling data between modeling tools.
        /// </summary>
        public string Uuid 
        {   get
            { 	return _uuid;
			}
			set 
			{	_uuid = value;
			}
        }

        /// <summary>
        /// The short name that identifies this object among its siblings.
        /// </summary>
        public string ShortName 
        {   get
            { 	        
                // ShortName may be null; ElementPath and CompareTo both handle that case.
                return _shortName;
			}
            // The value is stored even if it fails the identifier check; a failure only sends a
            // pattern-constraint message to the validator, so invalid names survive a round trip.
            set 
			{	if (!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ShortName", value));
                _shortName = value;
			}
        }


        /// <summary>
        /// Shorternames can be composed of shortname fragments that are specified via the SHORT-NAME-FRAGMENTS element. These fragments can then be concatenated and used for autogenerating the shortName of referrable objects.
        /// Note: Tooling support is optional. It is not mandatory to generate short names out of the fragments.
        /// </summary>
        public IShortNameFragmentCollection ShortNameFragments 
        {   get 
			{   
				// Created on first access, so reading the property never returns null. Even a read
				// such as Count allocates an empty collection owned by this object.
				if (_shortNameFragments == null)
					_shortNameFragments = new ShortNameFragmentCollection(this);

				return _shortNameFragments; 
			}
		}
        
        /// <summary>
        /// Under certain circumstances it is required that the value of the shortName is identical over different versions of the model in which this object occurs. In order to avoid illegal formats in the resulting shortName (e.g. with ECUC the shortName must start with a character while the naturally given shortName value might start with a number) this blueprintValue is used instead. It is recommended that the tool ensures that when it shows the “read only” shortName it is clearly visible that the blueprint value is showed.
        /// </summary>
        public string ShortNameBlueprintValue 
        {   get
            {   
				return _shortNameBlueprintValue;
			}
			set 
			{   
				_shortNameBlueprintValue = value;
			}
        }

        /// <summary>
        /// This is a pattern which is used to generate valid short name
        /// </summary>
        public string ShortNameNamePattern 
        {   get
            {   
				return _shortNameNamePattern;
			}
			set 
			{   
				_shortNameNamePattern = value;
			}
        }

        /// <summary>
        /// An absolute pathname that unambiguously identifies the element inside the model.
        /// </summary>
        public string ElementPath { get
			{
				// Built from the leaf upward by prepending each referrable ancestor's segment. For
				// a chain Pkg > Comp > Port the result is "/Pkg/Comp/Port".
				string path = string.Empty;
				// Non-referrable ancestors, such as collections, are walked through but add no
				// segment.
				for(IAutosarObjectBase o = this; o != null; o = o.ParentElement)
				{	if (o is IAutosarReferrableObject)
					{
						// A '/' inside a name becomes "$(slash)", so a name never adds an extra
						// path level. For example, "a/b" gives "/a$(slash)b".
						string name = (o as IAutosarReferrableObject).ShortName;
						if (name != null)
							path = "/" + name.Replace('/'.ToString(), "$(slash)") + path;
						else
							path = "/(unnamed " + o.GetType().Name + ")" + path;
					}
				}	
				return path;
			}
        }

        /// <summary>
        /// Order: short name, then blueprint value or name pattern, then variation point label,
        /// then the base comparison. At each level a present value sorts after a missing one.
        /// </summary>
        public override int CompareTo(object obj)
        {   IAutosarReferrableObject obj2 = obj as IAutosarReferrableObject;
            // Objects that are not referrable fall through to the base comparison. A null argument
            // sorts before this object.
            if (obj2 == null)
            {   if (obj == null)
                    return 1;
            	return base.CompareTo(obj);
			}
			int comparisonResult = 0;
			
			// check first properties that characterize the element

			// - short name
			string shortName1 = this.ShortName;
			string shortName2 = obj2.ShortName;
			// When both names are null, this level is skipped and the next key decides.
			if (shortName1 != null && shortName2 != null)
			{	comparisonResult = String.Compare(shortName1, shortName2, FoundationMain.StringComparisonMode);
				if (comparisonResult != 0)
    				return comparisonResult;
			}
			else if (shortName1 != null)
				return 1;
			else if (shortName2 != null)
				return -1;
				
			// - short name blueprint or namepattern
			string nameBlueprint1 = this.ShortNameBlueprintValue;
			// The blueprint value takes precedence, and the name pattern is used only when no
			// blueprint is set. Both objects are compared on this same combined key.
			if (nameBlueprint1 == null)
				nameBlueprint1 = this.ShortNameNamePattern;
			string nameBlueprint2 = null;
			// If the other object does not implement IReferrable, its key stays null, so this
			// object sorts after it whenever it has a blueprint or pattern of its own.
			if (obj2 is IReferrable)
			{	nameBlueprint2 = (obj2 as IReferrable).ShortNameBlueprintValue;
				if (nameBlueprint2 == null)
					nameBlueprint2 = (obj2 as IReferrable).ShortNameNamePattern;
			}
			if (nameBlueprint1 != null && nameBlueprint2 != null)
			{	comparisonResult = String.Compare(nameBlueprint1, nameBlueprint2, FoundationMain.StringComparisonMode);
				if (comparisonResult != 0)
    				return comparisonResult;
			}
			else if (nameBlueprint1 != null)
				return 1;
			else if (nameBlueprint2 != null)
				return -1;

            // - variation point label
			string variantLabel1 = ((this as IHasVariationPoint)?.VariationPoint?.ShortLabel?.Value);
			// The label counts as missing when the type has no variation point, or when any link
			// in the chain is null.
			string variantLabel2 = ((obj2 as IHasVariationPoint)?.VariationPoint?.ShortLabel?.Value);

			if (variantLabel1 != null && variantLabel2 != null)
			{	comparisonResult = String.Compare(variantLabel1, variantLabel2, FoundationMain.StringComparisonMode);
				if (comparisonResult != 0)
    				return comparisonResult;
			}
			else if (variantLabel1 != null)
				return 1;
			else if (variantLabel2 != null)
				return -1;

            // Equal on every key here, so the base class breaks the tie.
            return base.CompareTo(obj);
        }

		#region ITypeDescriptorAccess

		/// <summary> 
		/// Returns the type descriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
            // Built lazily and without a lock, so two threads reading first at the same time may
            // each build a descriptor.
            get 
			{ 	if (_typeDescriptor == null)
				{	_typeDescriptor = new TypeDescriptor(typeof(AutosarReferrableObject));
					_typeDescriptor.QualifiedName = "Referrable";
					_typeDescriptor.Description = "Common base class for all referrable classes in this namespace.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Only Uuid and ShortName are exposed as descriptor properties. The fragments,
					// blueprint value and name pattern are not.
					_typeDescriptor.PropertyDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor.PropertyDescriptors["Uuid"]);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor.PropertyDescriptors["ShortName"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		/// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        /// <returns>Type descriptor of this object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		#endregion
		#region ItemAccess
		
		/// <summary>
		/// Returns the value of the object that corresponds to the given property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="found">This parameter is passed by reference and will be set to true if the property is realized by this class, otherwise to false.</param>
		/// <returns>Value of the referenced object.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{	
			// Base-class properties are resolved first, so a base property with the same name
			// hides the one here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			
			if (propertyName == "Uuid")
			{	found = true;
				return this.Uuid;
			}
			if (propertyName == "ShortName")
			{	found = true;
				return this.ShortName;
			}


			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the object that corresponds to the given property name.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		/// <param name="value">New value of the referenced object.</param>
		/// <returns>True, if the value could be set, false if there is no property with the given name.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to set the value. A true result stops the
			// search.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "Uuid")
			{	this.Uuid = value as string;
				return true;
			}
			if (propertyName == "ShortName")
			{	this.ShortName = value as string;
				return true;
			}


			return false;
		}
		
		#endregion

        #region Methods for reading/writing XML		

		/// <summary>
		/// Writes the attributes of this element to an XML writer.
		/// </summary>
        /// <param name="xmlWriter">XML writer.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{	base.WriteAttributesAsXml(xmlWriter);
			if (this.Uuid != null)
			{	xmlWriter.WriteStartAttribute("UUID");
				xmlWriter.WriteString(this.Uuid);
				xmlWriter.WriteEndAttribute();
			}
			
		}
		
        /// <summary>
        /// Writes the elements of this element to an XML writer.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{	base.WriteElementsAsXml(xmlWriter);
			

			// SHORT-NAME is always written, even when ShortName is null, in which case the element
			// is empty. Its attributes must be written before the text.
			xmlWriter.WriteStartElement("SHORT-NAME", XmlFormatHelpers.ArNamespaceUrl);
			if (this.ShortNameBlueprintValue != null)
			{	xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.ShortNameBlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			if (this.ShortNameNamePattern != null)
			{	xmlWriter.WriteStartAttribute("NAME-PATTERN");
				xmlWriter.WriteString(this.ShortNameNamePattern);
				xmlWriter.WriteEndAttribute();
			}
			xmlWriter.WriteString(this.ShortName);
			xmlWriter.WriteEndElement();

			// The fragments container is written only when it holds fragments, so an empty
			// collection adds no element.
			if ((this.ShortNameFragments).Count > 0)
			{	xmlWriter.WriteStartElement("SHORT-NAME-FRAGMENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ShortNameFragment v in this.ShortNameFragments)
				{	xmlWriter.WriteStartElement("SHORT-NAME-FRAGMENT", XmlFormatHelpers.ArNamespaceUrl);
					v.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the attributes of this element from an XML reader.
		/// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
		{	base.ReadAttributesFromXml(xmlReader);
			// Called once per attribute; only UUID is handled here, and other attributes are left
			// to the base class.
			if (xmlReader.LocalName == "UUID")
			{	this.Uuid = xmlReader.ReadContentAsString();
				return;
			}

		}
		
        /// <summary>
        /// Reads the elements of this element from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{	base.ReadElementsFromXml(xmlReader);
			
			string role = null;
			// Elements must arrive in schema order: SHORT-NAME, then SHORT-NAME-FRAGMENTS. Each
			// branch reads only when the reader is already on its element, so a missing element is
			// skipped.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{	if (!xmlReader.IsEmptyElement)
				{	while (xmlReader.MoveToNextAttribute())
					{	
						role = xmlReader.LocalName;
						if (role == "BLUEPRINT-VALUE")
							this.ShortNameBlueprintValue = xmlReader.ReadContentAsString();
						else if (role == "NAME-PATTERN")
							this.ShortNameNamePattern = xmlReader.ReadContentAsString();
					}
					// Moves the reader from the last attribute, or from the element, to its text
					// node.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME");
					this.ShortName = xmlReader.ReadContentAsString();
				}	
				// Moves past SHORT-NAME, so the next element check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-FRAGMENTS")
			{	if (!xmlReader.IsEmptyElement)
				{	xmlReader.Read();
					while (true)
					{	if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-FRAGMENT")
						{	IXmlFormat v = (IXmlFormat)(this.ShortNameFragments).AddNew();
							v.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}	
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SHORT-NAME-FRAGMENTS")
							break;
						// Any other node is passed to the shared handler. The loop relies on that
						// handler to move the reader forward.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SHORT-NAME-FRAGMENTS");
					}
				}
				// Moves past the end tag, or past the self-closing element when it is empty.
				xmlReader.Read();
			}
		}

        #endregion

        #region

		private string _uuid;
		private string _shortName;
		private IShortNameFragmentCollection _shortNameFragments;
		private string _shortNameBlueprintValue;
		private string _shortNameNamePattern;
		private static ITypeDescriptor _typeDescriptor;

		#endregion
	}
}
