using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class defines an invert condition. This condition is used for describing invert conditional application in conjunction with class [InvertCondition::condition]{.sapassociation} 
	/// </summary>
    public class InvertCondition : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IInvertCondition, IAbstractCondition, IClassContentConditional_Condition, IInvertCondition_Condition
	{
		/// <summary>
		/// Holds the single nested condition that this object negates. Null means no condition is
		/// present.
		/// </summary>
		private IInvertCondition_Condition _condition;

		/// <summary>
		/// Initializes a new instance of the <see cref = "InvertCondition"/> class.
		/// </summary>
		public InvertCondition() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref = "InvertCondition"/> class.
		/// </summary>
		public InvertCondition(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Gets or sets the value of the Condition property.
		/// </summary>
		public IInvertCondition_Condition Condition
		{
			get { return _condition; }
			set
			{
				// Setting a value makes this object its parent. Setting null does not clear the
				// parent link of the old value.
				_condition = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AbstractCondition.Condition property as an <see cref = "IAggregationCondition"/> object.
		/// </summary>
		public IAggregationCondition AggregationCondition
		{
			get
			{
				// Each typed view returns null when the condition is of another kind. Setting any
				// view replaces the single shared condition.
				return Condition as IAggregationCondition;
			}
			set
			{
				Condition = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AbstractCondition.Condition property as an <see cref = "IInvertCondition"/> object.
		/// </summary>
		public IInvertCondition InvertConditionProperty
		{
			get
			{
				return Condition as IInvertCondition;
			}
			set
			{
				Condition = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AbstractCondition.Condition property as an <see cref = "IPrimitiveAttributeCondition"/> object.
		/// </summary>
		public IPrimitiveAttributeCondition PrimitiveAttributeCondition
		{
			get
			{
				return Condition as IPrimitiveAttributeCondition;
			}
			set
			{
				Condition = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AbstractCondition.Condition property as an <see cref = "IReferenceCondition"/> object.
		/// </summary>
		public IReferenceCondition ReferenceCondition
		{
			get
			{
				return Condition as IReferenceCondition;
			}
			set
			{
				Condition = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the AbstractCondition.Condition property as an <see cref = "ITextualCondition"/> object.
		/// </summary>
		public ITextualCondition TextualCondition
		{
			get
			{
				return Condition as ITextualCondition;
			}
			set
			{
				Condition = value;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the  class. That object becomes the value of the Condition property.
		/// </summary>
		public IAggregationCondition CreateConditionAsAggregationCondition()
		{
            // Replaces any existing condition. The previous object is neither detached nor marked
            // deleted.
            IAggregationCondition condition = V4xxMain.Factory.CreateAggregationCondition();
			this.Condition = condition;
			return condition;
		}

		/// <summary>
		/// Creates a new instance of the  class. That object becomes the value of the Condition property.
		/// </summary>
		public IInvertCondition CreateConditionAsInvertCondition()
		{
            IInvertCondition condition = V4xxMain.Factory.CreateInvertCondition();
			this.Condition = condition;
			return condition;
		}

		/// <summary>
		/// Creates a new instance of the  class. That object becomes the value of the Condition property.
		/// </summary>
		public IPrimitiveAttributeCondition CreateConditionAsPrimitiveAttributeCondition()
		{
            IPrimitiveAttributeCondition condition = V4xxMain.Factory.CreatePrimitiveAttributeCondition();
			this.Condition = condition;
			return condition;
		}

		/// <summary>
		/// Creates a new instance of the  class. That object becomes the value of the Condition property.
		/// </summary>
		public IReferenceCondition CreateConditionAsReferenceCondition()
		{
            IReferenceCondition condition = V4xxMain.Factory.CreateReferenceCondition();
			this.Condition = condition;
			return condition;
		}

		/// <summary>
		/// Creates a new instance of the  class. That object becomes the value of the Condition property.
		/// </summary>
		public ITextualCondition CreateConditionAsTextualCondition()
		{
            ITextualCondition condition = V4xxMain.Factory.CreateTextualCondition();
			this.Condition = condition;
			return condition;
		}

		/// <summary>
		/// Calls this method if this element is visted by in instance of type <see cref="IVisitor"/>
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// Depth is raised before visiting the child and restored afterwards. The child is
			// visited only while the depth stays within MaxLevel; for example, MaxLevel 0 visits
			// this object alone.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Condition != null)
				{
					((IAutosarObjectBase)Condition).AcceptVisitor(visitor, "Condition");
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// This is a static property returning a <see cref = "ITypeDescriptor"/> object holding meta information about the <see cref = "InvertCondition"/> class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access without locking. Concurrent first calls may each
				// build a descriptor, and the last one assigned wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(InvertCondition));
					_typeDescriptor.XsdName = "INVERT-CONDITION";
					_typeDescriptor.QualifiedName = "InvertCondition";
					_typeDescriptor.Description = "inverts the nested condition";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInvertConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Exposes only the Condition property. Base properties come through
					// BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(IInvertConditionHelper.TypeDescriptor.PropertyDescriptors["Condition"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this instance. Gets the same value as the <see cref="TypeDescriptor"/> property.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property by its name. Returns <c>true</c> if the property was found, otherwise <c>false</c>.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, and only unknown names fall through to Condition.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "Condition")
			{
				found = true;
				return Condition;
			}
			
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name. Returns <c>true</c> if the property was found, otherwise <c>false</c>.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Condition")
			{
				// A value that is not an IInvertCondition_Condition becomes null, and the call
				// still reports success.
				Condition = value as IInvertCondition_Condition;
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Deletes a child from the child collection
		/// </summary>
		/// <param name="objectToBeDeleted"> The object to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Recursively clears the child's own content before marking it deleted. A foreign
				// object is still cascaded and flagged even though the call then throws.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			

			// A null argument clears the condition. A non-null argument must be the current
			// condition, compared by reference, or an exception is thrown.
			if (objectToBeDeleted == null || Condition == objectToBeDeleted)
			{
				Condition = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		
		/// <summary>
		/// Serializes the element's characterdata and its child elements as xml.
		/// </summary>
		/// <param name="xmlWriter">The xmlWriter that is used to write this object and perhaps other objects meanwhile.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
            base.WriteElementsAsXml(xmlWriter);
			if (Condition != null)
			{
				// The element name of the nested kind is written here, inside CONDITION. The
				// nested object's WriteAsXml is called inside that element.
				xmlWriter.WriteStartElement("CONDITION", XmlFormatHelpers.ArNamespaceUrl);
				// The checks test concrete classes rather than interfaces. A condition implemented
				// by another class gets an empty CONDITION wrapper with no nested element.
				if (Condition is AggregationCondition)
				{
					xmlWriter.WriteStartElement("AGGREGATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    Condition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (Condition is InvertCondition)
				{
					xmlWriter.WriteStartElement("INVERT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    Condition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (Condition is PrimitiveAttributeCondition)
				{
					xmlWriter.WriteStartElement("PRIMITIVE-ATTRIBUTE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    Condition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (Condition is ReferenceCondition)
				{
					xmlWriter.WriteStartElement("REFERENCE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    Condition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				if (Condition is TextualCondition)
				{
					xmlWriter.WriteStartElement("TEXTUAL-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                    Condition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes the element's characterdata and its child elements from xml.
		/// </summary>
		/// <param name="xmlReader">The xmlReader that is used to read this object and perhaps other objects meanwhile.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Reads an optional CONDITION wrapper. The reader must already sit on a child element,
			// which is where base.ReadElementsFromXml is expected to leave it. Each branch below
			// checks the current node again, so at most one nested kind is taken per wrapper.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONDITION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGGREGATION-CONDITION")
					{
						// The Create method already assigns Condition. Assigning again just sets
						// the same object and parent a second time.
						Condition = CreateConditionAsAggregationCondition();
						Condition.ReadFromXml(xmlReader);
						// Steps past the nested element's end, so the following checks see the
						// next node.
						xmlReader.Read();
					}

					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVERT-CONDITION")
					{
						Condition = CreateConditionAsInvertCondition();
						Condition.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIMITIVE-ATTRIBUTE-CONDITION")
					{
						Condition = CreateConditionAsPrimitiveAttributeCondition();
						Condition.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-CONDITION")
					{
						Condition = CreateConditionAsReferenceCondition();
						Condition.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXTUAL-CONDITION")
					{
						Condition = CreateConditionAsTextualCondition();
						Condition.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// Anything other than the CONDITION end tag here, such as an unknown nested
					// element or a second one, goes to HandleUnexpectedXmlNode instead of being
					// silently skipped.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONDITION")
					{
						XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "CONDITION");
					}				
				}

				// Consumes the CONDITION end tag, or the self-closing empty tag. The reader then
				// rests on the next sibling for the caller to handle.
				xmlReader.Read();
			}
		}
		private static ITypeDescriptor _typeDescriptor;
	}
}
