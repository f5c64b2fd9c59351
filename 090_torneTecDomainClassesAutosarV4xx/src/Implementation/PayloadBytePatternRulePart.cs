using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <c>PayloadBytePatternRulePart</c>
	/// </summary>
	public class PayloadBytePatternRulePart 
		: AutosarObject, IPayloadBytePatternRulePart
	{
		
        #region Constructors

        /// <summary>
        /// Initializes an instance of the <c>PayloadBytePatternRulePart</c> class.
        /// </summary>
        public PayloadBytePatternRulePart()
            : base()
        {
		}

        /// <summary>
        /// Initializes a new instance of the <c>PayloadBytePatternRulePart</c> class with a parent element.
        /// </summary>
        /// <param name="parent">Parent element of the <c>PayloadBytePatternRulePart</c>.</param>
        public PayloadBytePatternRulePart(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
               

        #region AUTOSAR properties


        /// <summary>
        /// Stored as the raw string, not as a number, so the exact text round-trips through XML.
        /// </summary>
        private string _offset;
        /// <summary>
        /// OFFSET
        /// </summary>
		/// <value>
        /// <c>string</c> containing a value compliant to the PositiveInteger type.
        /// </value>
		public string Offset 
		{
			get
			{
                return _offset;
			}
			set
			{
                // A value that fails the positive-integer check is reported to the validator but
                // stored anyway, so invalid text is kept and written out again.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Offset", value, null));
                }
				_offset = value;
			}
		}

        private string _value;
        /// <summary>
        /// VALUE
        /// </summary>
		/// <value>
        /// <c>string</c> containing a value compliant to the PositiveInteger type.
        /// </value>
		public string Value 
		{
			get
			{
                return _value;
			}
			set
			{
                // Same rule as Offset: a failing value is reported, not rejected.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
                }
				_value = value;
			}
		}




        #endregion
    


        #region object overrides

		/// <summary>
		/// AcceptVisitor
		/// </summary>
		/// <param name="visitor">visitor</param>
		/// <param name="role">role</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            // A part has no child objects, so it does not touch the visitor's level counter.
            visitor.Visit(this, role);
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Type descriptor of <c>PayloadBytePatternRulePart</c>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PayloadBytePatternRulePart));
                    
                    // Populate the type descriptor
                    _typeDescriptor.XsdName = @"PAYLOAD-BYTE-PATTERN-RULE-PART";
                    _typeDescriptor.QualifiedName = @"PayloadBytePatternRulePart";
                    _typeDescriptor.Description = @"Configuration of one byte in the datagram, [LifeCycleStatus = CANDIDATE!!!]";

					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "candidate";
                    
                    // Interfaces realized by PayloadBytePatternRulePart.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPayloadBytePatternRulePartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IPayloadBytePatternRulePartHelper.TypeDescriptor.PropertyDescriptors["Offset"]);
                    // The property order here is Offset then Value, which matches the XML element
                    // order.
                    _typeDescriptor.PropertyDescriptors.Add(IPayloadBytePatternRulePartHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the object ignoring which interface the object has been 
        /// accessed through.
        /// </summary>
        /// <returns>
        /// Type descriptor of the concrete type regardless whether the object has been accessed 
        /// through an interface or not.
        /// </returns>
        /// <remarks>
        /// Do not use this method to retrieve the type descriptor of an object. Use 
        /// <see cref="IAutosarObjectBase.GetTypeDescriptor"/> instead.
        /// </remarks>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return PayloadBytePatternRulePart.TypeDescriptor;
        }

		/// <summary>
		/// Returns the value of the property specified by <c>propertyName</c>.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="found">Indicates if property was found or not.</param>
		/// <returns>Value of property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }



			// Offset and Value are matched by exact name, after the base class has been tried
			// first.
			if (propertyName == @"Offset")
			{
                found = true;
				return this.Offset;
			}

			if (propertyName == @"Value")
			{
                found = true;
				return this.Value;
			}

            else
            {
                found = false;
                return null;
            }
		}
        /// <summary>
        /// Sets the property by to the specified value.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="value">Value to be set to the property.</param>
        /// <returns>
        /// <c>True</c> if property is successfully set; otherwise <c>false</c>.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			if (propertyName == @"Offset")
			{
				// A value that is not a string becomes null and clears the field; true is still
				// returned.
				this.Offset = value as String;
				return true;
			}

			if (propertyName == @"Value")
			{
				this.Value = value as String;
				return true;
			}
			
            return false;
        }

		

		
        #endregion


        #region XML format

        /// <summary>
        /// Writes all elements of the element as xml.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
			base.WriteElementsAsXml(xmlWriter);
 			// OFFSET
			if (this._offset != null)
			{
				xmlWriter.WriteStartElement("OFFSET",XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Offset);
				xmlWriter.WriteEndElement();
			}
				// VALUE
			if (this._value != null)
			{
				xmlWriter.WriteStartElement("VALUE",XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Value);
				xmlWriter.WriteEndElement();
			}
        }
        /// <summary>
        /// Reads the elements by the element.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
				// OFFSET
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OFFSET")
            {
                // A self-closing OFFSET element leaves Offset unchanged, not set to an empty
                // string.
                if (!xmlReader.IsEmptyElement)
                {
                    // Go to first child node - must be Text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OFFSET");
                    // The setter runs here, so offsets read from a file go through the same
                    // validation as values set in code.
                    this.Offset = xmlReader.ReadContentAsString();
                }

                // Go to next node
                xmlReader.Read();
            }
				// VALUE
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Go to first child node - must be Text node
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
                    this.Value = xmlReader.ReadContentAsString();
                }

                // Go to next node
                xmlReader.Read();
            }
		}

        #endregion

    }
	/// <summary>
	/// <c>PayloadBytePatternRulePartCollection</c> contains objects of type <see cref="IPayloadBytePatternRulePart"/>
	/// </summary>
	public class PayloadBytePatternRulePartCollection : AutosarObjectCollection<IPayloadBytePatternRulePart>, IPayloadBytePatternRulePartCollection
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="PayloadBytePatternRulePartCollection"/> class.
		/// </summary>
		public PayloadBytePatternRulePartCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PayloadBytePatternRulePartCollection"/> class.
		/// </summary>
		public PayloadBytePatternRulePartCollection(IAutosarObjectBase parent)
			: base(parent)
		{
			
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		/// <param name="item">The object to add to the end of the PayloadBytePatternRulePartCollection</param>
		public void Add(IPayloadBytePatternRulePart item)
		{
			base.Add(item);
			// Setting the parent after adding ties the part to this collection, which is where the
			// validator path lookup starts.
			item.ParentElement = this;
		}
		/// <summary>
		/// Add new <see cref="IPayloadBytePatternRulePart"/> item to the end of the collection
		/// </summary>
		/// <returns><see cref="IPayloadBytePatternRulePart"/>item added to the collection</returns>
		public IPayloadBytePatternRulePart AddNew()
		{
			IPayloadBytePatternRulePart item = V4xxMain.Factory.CreatePayloadBytePatternRulePart();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert into the PayloadBytePatternRulePartCollection.</param>
		public void Insert(int index, IPayloadBytePatternRulePart item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
