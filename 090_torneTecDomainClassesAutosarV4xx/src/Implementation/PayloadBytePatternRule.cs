using System;
using System.Xml;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <c>PayloadBytePatternRule</c>
	/// </summary>
	public class PayloadBytePatternRule 
		: AutosarObject, IPayloadBytePatternRule
	{
		
        #region Constructors

        /// <summary>
        /// Initializes an instance of the <c>PayloadBytePatternRule</c> class.
        /// </summary>
        public PayloadBytePatternRule()
            : base()
        {
		}

        /// <summary>
        /// Initializes a new instance of the <c>PayloadBytePatternRule</c> class with a parent element.
        /// </summary>
        /// <param name="parent">Parent element of the <c>PayloadBytePatternRule</c>.</param>
        public PayloadBytePatternRule(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
               

        #region AUTOSAR properties


        /// <summary>
        /// Backing field for the part collection; stays null until the property getter first runs,
        /// so a rule that never touches its parts allocates no collection.
        /// </summary>
        private IPayloadBytePatternRulePartCollection _payloadBytePatternRuleParts;
        /// <summary>
        /// PAYLOAD-BYTE-PATTERN-RULE-PARTS
        /// </summary>

		public IPayloadBytePatternRulePartCollection PayloadBytePatternRuleParts 
		{
			get
			{
				if (_payloadBytePatternRuleParts == null)
				{
                    // The collection is created with this rule as its parent, so parts added
                    // through it are owned by this rule. Creation is not locked, so two threads
                    // reading it first at the same time could each build one.
                    _payloadBytePatternRuleParts = new PayloadBytePatternRulePartCollection(this);
				}
				return _payloadBytePatternRuleParts;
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
            // A deleted rule is skipped with its whole subtree: the visitor never sees it and the
            // level counter is left unchanged.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the depth check and lowered after it on every path, so
            // sibling visits start at the same level. If a nested call throws, the decrement is
            // skipped and the counter stays raised.
            ++visitor.CurrentLevel;
            if ((visitor.CurrentLevel <= visitor.MaxLevel))
			{
				// An empty collection is not visited, so the visitor never gets an empty
				// "PayloadBytePatternRuleParts" role.
				if (PayloadBytePatternRuleParts.Count > 0)
					this.PayloadBytePatternRuleParts.AcceptVisitor(visitor, "PayloadBytePatternRuleParts");
			}      
            --visitor.CurrentLevel;
        }

        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Type descriptor of <c>PayloadBytePatternRule</c>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and cached for the process. Later calls return the
                // same instance, including whatever was added to it after creation.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PayloadBytePatternRule));
                    
                    // Populate the type descriptor
                    _typeDescriptor.XsdName = @"PAYLOAD-BYTE-PATTERN-RULE";
                    _typeDescriptor.QualifiedName = @"PayloadBytePatternRule";
                    _typeDescriptor.Description = @"Configuration of a generic firewall rule that defines the individual bytes of a message that shall match. [LifeCycleStatus = CANDIDATE!!!]";

					// The base descriptor is assigned before the property list is filled, so
					// base-type properties can be found through the chain while this type lists
					// only its own property.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "candidate";
                    
                    // Interfaces realized by PayloadBytePatternRule.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPayloadBytePatternRuleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Properties
                    _typeDescriptor.PropertyDescriptors.Add(IPayloadBytePatternRuleHelper.TypeDescriptor.PropertyDescriptors["PayloadBytePatternRuleParts"]);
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
            return PayloadBytePatternRule.TypeDescriptor;
        }

		/// <summary>
		/// Returns the value of the property specified by <c>propertyName</c>.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="found">Indicates if property was found or not.</param>
		/// <returns>Value of property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
            // The base class is asked first, so a base property with the same name always wins
            // over the local lookup below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }



			// Only the exact, case-sensitive name "PayloadBytePatternRuleParts" matches. Any other
			// name reports not found and returns null.
			if (propertyName == @"PayloadBytePatternRuleParts")
			{
                found = true;
				return this.PayloadBytePatternRuleParts;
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
        /// <c>True</c> if property is set by the base class; otherwise <c>false</c>.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Only a property handled by the base class makes this method return true.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

			if (propertyName == @"PayloadBytePatternRuleParts")
			{
				// Setting the parts replaces the whole list: it is cleared first, then every given
				// part is added again, which also sets each part's parent.
				this.PayloadBytePatternRuleParts.Clear();
				// The value must be an enumerable of parts. Any other value, including null, gives
				// a null sequence, and the foreach then throws after the list has already been
				// cleared.
				foreach (IPayloadBytePatternRulePart item in value as IEnumerable<IPayloadBytePatternRulePart>)
				{
					this.PayloadBytePatternRuleParts.Add(item);
				}
				return true;
			}
            return false;
        }

		
        /// <summary>
        /// Deletes the child object specified by <c>objectToBeDeleted</c>.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Occurs if <c>objectToBeDeleted</c> is not a child of the object to which the method is applied.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null child is marked deleted, together with its own children, before the
            // membership check. If the check then fails, the object stays marked deleted while the
            // exception is thrown.
            if (objectToBeDeleted != null)
            {
                // Delete children of referred elements
                objectToBeDeleted.DeleteChild(null);
                // Delete the referred element
                objectToBeDeleted.IsDeleted = true;
            }               

			// A null argument means "delete all children" and is passed to the collection as is. A
			// non-null object that is not one of this rule's parts gives
			// ArgumentOutOfRangeException.
			if ((objectToBeDeleted == null) || (this.PayloadBytePatternRuleParts.Contains(objectToBeDeleted as IPayloadBytePatternRulePart)))
			{
				this.PayloadBytePatternRuleParts.DeleteChild(objectToBeDeleted);
				return;
			}
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

		
        #endregion


        #region XML format

        /// <summary>
        /// Writes all elements of the element as xml.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
			// Base elements are written first; the reader expects the same order.
			base.WriteElementsAsXml(xmlWriter);
 			// PAYLOAD-BYTE-PATTERN-RULE-PARTS
			if (this.PayloadBytePatternRuleParts.Count > 0)
			{
				// The wrapper element is left out when the rule has no parts, so an empty list
				// leaves no trace in the XML.
				xmlWriter.WriteStartElement("PAYLOAD-BYTE-PATTERN-RULE-PARTS",XmlFormatHelpers.ArNamespaceUrl);
				foreach(IPayloadBytePatternRulePart child in this.PayloadBytePatternRuleParts)
				{
					// The cast assumes every part is the concrete PayloadBytePatternRulePart. A
					// part of another type that implements only the interface throws
					// InvalidCastException.
					PayloadBytePatternRulePart castedChild = (PayloadBytePatternRulePart)child;
					xmlWriter.WriteStartElement("PAYLOAD-BYTE-PATTERN-RULE-PART",XmlFormatHelpers.ArNamespaceUrl);
					castedChild.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
        }
        /// <summary>
        /// Reads the elements by the element.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own elements first and leaves the reader on the next node, which
            // is then checked for the parts wrapper.
            base.ReadElementsFromXml(xmlReader);
				// PAYLOAD-BYTE-PATTERN-RULE-PARTS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PAYLOAD-BYTE-PATTERN-RULE-PARTS")
            {
                // A self-closing wrapper has no child nodes; only the final Read below runs, and
                // no parts are added.
                if (!xmlReader.IsEmptyElement)
                {
                    // Go to first child node
                    xmlReader.Read();
                    while (true)
                    {
                        // PAYLOAD-BYTE-PATTERN-RULE-PART
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PAYLOAD-BYTE-PATTERN-RULE-PART")
                        {
                            // Each part is added to the collection before it is read, so its
                            // parent is already set while its content is being read.
                            this.PayloadBytePatternRuleParts.AddNew().ReadFromXml(xmlReader);
                            // Go to next node
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"PAYLOAD-BYTE-PATTERN-RULE-PARTS")
                        {
                            break;
                        }
                        else
                        {
                            // Any node that is neither a part nor the closing wrapper is passed to
                            // the handler, which has to move the reader forward; otherwise this
                            // loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PAYLOAD-BYTE-PATTERN-RULE-PARTS");
                        }
                    }
                }

                // Go to next node
                xmlReader.Read();
            }
		}

        #endregion

    }
	/// <summary>
	/// <c>PayloadBytePatternRuleCollection</c> contains objects of type <see cref="IPayloadBytePatternRule"/>
	/// </summary>
	public class PayloadBytePatternRuleCollection : AutosarObjectCollection<IPayloadBytePatternRule>, IPayloadBytePatternRuleCollection
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="PayloadBytePatternRuleCollection"/> class.
		/// </summary>
		public PayloadBytePatternRuleCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PayloadBytePatternRuleCollection"/> class.
		/// </summary>
		public PayloadBytePatternRuleCollection(IAutosarObjectBase parent)
			: base(parent)
		{
			
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		/// <param name="item">The object to add to the end of the PayloadBytePatternRuleCollection</param>
		public void Add(IPayloadBytePatternRule item)
		{
			base.Add(item);
			// The parent is set after the base add, so an item the base refuses keeps its old
			// parent.
			item.ParentElement = this;
		}
		/// <summary>
		/// Add new <see cref="IPayloadBytePatternRule"/> item to the end of the collection
		/// </summary>
		/// <returns><see cref="IPayloadBytePatternRule"/>item added to the collection</returns>
		public IPayloadBytePatternRule AddNew()
		{
			// New rules come from the shared factory, not from a direct constructor.
			IPayloadBytePatternRule item = V4xxMain.Factory.CreatePayloadBytePatternRule();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert into the PayloadBytePatternRuleCollection.</param>
		public void Insert(int index, IPayloadBytePatternRule item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
}
