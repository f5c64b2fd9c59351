/*
 * Represents one composite rule-based value node in a parent-linked AUTOSAR object tree. It holds
 * three single children (short label, variation point, rule), two argument collections created on
 * first use, and a size limit kept as a string. Assigning a child through its property points the
 * child's ParentElement back at this node. Name-based property access, visitor traversal and child
 * deletion all dispatch over the same six properties. XML is written and read in one fixed element
 * order (SHORT-LABEL, VARIATION-POINT, RULE, ARGUMENTS, COMPOUND-PRIMITIVE-ARGUMENTS,
 * MAX-SIZE-TO-FILL), and the reader consumes each element only at its expected position.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	/// <summary>
	/// This meta-class represents rule-based values for DataPrototypes typed by composite AutosarDataTypes.
	/// </summary>
	public class CompositeRuleBasedValueSpecification : AutosarObject, ICompositeRuleBasedValueSpecification
	{
		#region Fields

		[NonSerialized]
		private IIdentifier _shortLabel;

		[NonSerialized]
		private IVariationPoint _variationPoint;

		[NonSerialized]
		private IIdentifier _rule;

		[NonSerialized]
		private ICompositeRuleBasedValueSpecification_ArgumentsCollection _arguments;

		[NonSerialized]
		private ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection _compoundPrimitiveArguments;

		[NonSerialized]
		private string _maxSizeToFill;

		/// <summary>
		/// Shared by all instances and built on first access of TypeDescriptor, then reused.
		/// </summary>
		[NonSerialized]
		private static ITypeDescriptor _typeDescriptor;

		#endregion



		#region Constructors / Destructor

		public CompositeRuleBasedValueSpecification()
		{
		}

		/// <summary>
		/// Hands the owning node to the base class so this node starts out attached to a parent.
		/// </summary>
		public CompositeRuleBasedValueSpecification(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion



		#region Properties

		public IIdentifier ShortLabel
		{
			get { return _shortLabel; }
			// Stores the new child and links it back to this node. Assigning null only empties the
			// field, and a replaced child is left as it was.
			set
			{
				_shortLabel = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IIdentifier Rule
		{
			get { return _rule; }
			set
			{
				_rule = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ICompositeRuleBasedValueSpecification_ArgumentsCollection Arguments
		{
			// The collection is created on first read with this node as its owner, so the getter
			// never returns null. Reading Count in AcceptVisitor or WriteElementsAsXml therefore
			// creates an empty collection as a side effect.
			get
			{
				if (_arguments == null)
				{
					_arguments = new CompositeRuleBasedValueSpecification_ArgumentsCollection(this);
				}
				return _arguments;
			}
		}

		public ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection CompoundPrimitiveArguments
		{
			get
			{
				if (_compoundPrimitiveArguments == null)
				{
					_compoundPrimitiveArguments = new CompositeRuleBasedValueSpecification_CompoundPrimitiveArgumentsCollection(this);
				}
				return _compoundPrimitiveArguments;
			}
		}

		public string MaxSizeToFill
		{
			get { return _maxSizeToFill; }
			// An invalid value is reported to the validator but is still stored, so the property
			// can hold text that failed the facet check.
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
                    // The message path comes from the nearest referrable ancestor. With no such
                    // ancestor, the null-conditional yields null, and null + "/.../" is just
                    // "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "MaxSizeToFill", value, null));
				}
				_maxSizeToFill = value;
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
			    // Resolves a short name by checking the variation point first (when present), then
			    // Arguments, then CompoundPrimitiveArguments. The first non-null match wins, and
			    // null is returned when none match.
			    return this.VariationPoint != null
			               ? this.VariationPoint[shortName] ??
			                 Arguments[shortName] ?? CompoundPrimitiveArguments[shortName]
			               : Arguments[shortName] ?? CompoundPrimitiveArguments[shortName];
			}
		}

		#endregion



		#region Methods

		/// <summary>
		/// Creates an object of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.Identifier" />. The created object is added to the underlying data
		/// model.
		/// </summary>
		/// <returns>
		/// The newly created element of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.Identifier" />.
		/// </returns>
		public IIdentifier CreateShortLabel()
		{
			// Goes through the property setter, so any earlier label is replaced and the new one
			// gets its parent link.
			ShortLabel = V4xxMain.Factory.CreateIdentifier();
			return ShortLabel;
		}
		/// <summary>
		/// Creates an object of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint" />. The created object is added to the underlying data
		/// model.
		/// </summary>
		/// <returns>
		/// The newly created element of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.VariationPoint" />.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		} /// <summary>
		/// Creates an object of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.Identifier" />. The created object is added to the underlying data
		/// model.
		/// </summary>
		/// <returns>
		/// The newly created element of type <see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.Identifier" />.
		/// </returns>
		public IIdentifier CreateRule()
		{
			// The rule is built by the same factory method as the short label, so both are
			// Identifier objects in separate slots.
			Rule = V4xxMain.Factory.CreateIdentifier();
			return Rule;
		}
		/// <summary>
		/// Accepting of the VisitorPattern. Called when a class shall be visited. The visitor is executed and
		/// all children are called to accept as well.
		/// </summary>
		/// <param name="visitor">Visitor that would like to visit this element.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted node is skipped together with its whole subtree.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Raising the level before visiting children is what limits depth. For example,
			// starting at 0 with MaxLevel 1, this node is visited, its children are visited at
			// level 1, and their own children (at level 2) are not.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null)
			{
				ShortLabel.AcceptVisitor(visitor, "ShortLabel");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Rule != null)
			{
				Rule.AcceptVisitor(visitor, "Rule");
			}
			// Empty collections are skipped, so the visitor sees no call for them.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Arguments.Count > 0)
			{
				Arguments.AcceptVisitor(visitor, "Arguments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && CompoundPrimitiveArguments.Count > 0)
			{
				CompoundPrimitiveArguments.AcceptVisitor(visitor, "CompoundPrimitiveArguments");
			}
			// Restores the level so sibling nodes visited after this one are checked at the same
			// depth.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor records the XML element name, links to the base descriptor
					// for inherited members, and borrows each property descriptor by name from the
					// interface helper that declares it.
					_typeDescriptor = new TypeDescriptor(typeof(CompositeRuleBasedValueSpecification));
					_typeDescriptor.XsdName = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
					_typeDescriptor.QualifiedName = "CompositeRuleBasedValueSpecification";
					_typeDescriptor.Description = "This meta-class represents rule-based values for DataPrototypes typed by composite AutosarDataTypes.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Rule"]);
					_typeDescriptor.PropertyDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Arguments"]);
					_typeDescriptor.PropertyDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["CompoundPrimitiveArguments"]);
					_typeDescriptor.PropertyDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["MaxSizeToFill"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first and take precedence over same-named entries
			// here.
			object retValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return retValue;
			}
			if (propertyName == "ShortLabel")
			{
				found = true;
				return ShortLabel;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "Rule")
			{
				found = true;
				return Rule;
			}
			if (propertyName == "Arguments")
			{
				found = true;
				return Arguments;
			}
			if (propertyName == "CompoundPrimitiveArguments")
			{
				found = true;
				return CompoundPrimitiveArguments;
			}
			if (propertyName == "MaxSizeToFill")
			{
				found = true;
				return MaxSizeToFill;
			}
			// Setting found to false lets callers tell an unknown name apart from a known property
			// whose value is null.
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// As with reading, the base class gets first chance to handle the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "ShortLabel")
			{
				// The 'as' cast turns a value of the wrong type into null, which clears the child
				// rather than throwing.
				ShortLabel = value as IIdentifier;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "Rule")
			{
				Rule = value as IIdentifier;
				return true;
			}
			if (propertyName == "Arguments")
			{
				// Clearing before adding makes the call a replacement of the whole collection
				// rather than an append.
				Arguments.Clear();
				foreach (ICompositeRuleBasedValueSpecification_Argument item in (value as IEnumerable<ICompositeRuleBasedValueSpecification_Argument>))
				{
					Arguments.Add(item);
				}
				return true;
			}
			if (propertyName == "CompoundPrimitiveArguments")
			{
				CompoundPrimitiveArguments.Clear();
				foreach (ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument item in (value as IEnumerable<ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument>))
				{
					CompoundPrimitiveArguments.Add(item);
				}
				return true;
			}
			if (propertyName == "MaxSizeToFill")
			{
				// Goes through the property setter, so the positive-integer check and validator
				// message apply here too.
				MaxSizeToFill = value as string;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A real target first deletes its own children recursively (the null argument) and is
			// marked deleted, before this node unlinks it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
			{
				ShortLabel = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Rule == objectToBeDeleted)
			{
				Rule = null;
				if (objectToBeDeleted != null) return;
			}
			// The same argument, null included, is passed on to the collection's own DeleteChild,
			// so the collection handles the removal or the clearing.
			if (objectToBeDeleted == null || Arguments.Contains(objectToBeDeleted as ICompositeRuleBasedValueSpecification_Argument))
			{
				((IAutosarObjectBase) Arguments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || CompoundPrimitiveArguments.Contains(objectToBeDeleted as ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument))
			{
				((IAutosarObjectBase) CompoundPrimitiveArguments).DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object that occupies none of the five child slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes the XML representation of this object to surrounding node.
		/// </summary>
		/// <param name="xmlWriter">The target writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base-class elements come first, and the order of the blocks below must match the
			// order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			// [CompositeRuleBasedValueSpecification.ShortLabel]
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				ShortLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); // Identifier
			}
			// [CompositeRuleBasedValueSpecification.VariationPoint]
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); // VariationPoint
			}
			// [ICompositeRuleBasedValueSpecification.Rule]
			if (Rule != null)
			{
				xmlWriter.WriteStartElement("RULE", XmlFormatHelpers.ArNamespaceUrl);
				Rule.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement(); // Identifier
			}
			// [ICompositeRuleBasedValueSpecification.Arguments]
			if (Arguments.Count > 0)
			{
				xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ICompositeRuleBasedValueSpecification_Argument> i_Arguments = Arguments.GetEnumerator();
				// Writes the items in collection order, grouping consecutive items of the same
				// kind. Each inner loop writes a run of one kind and advances the enumerator, and
				// the outer loop repeats while the last advance found an item. For example, Array,
				// Record, Array is written in the first pass as Array then Record; the enumerator
				// then points at the second Array, so a second pass writes it.
				bool hasNext = i_Arguments.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					while (i_Arguments.Current is IApplicationAssocMapValueSpecification)
					{
						IApplicationAssocMapValueSpecification applicationAssocMapValueSpecification = (IApplicationAssocMapValueSpecification) (i_Arguments.Current);
						xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
						applicationAssocMapValueSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // ApplicationAssocMapValueSpecification
						hasNext = i_Arguments.MoveNext();
					}
					while (i_Arguments.Current is IArrayValueSpecification)
					{
						IArrayValueSpecification arrayValueSpecification = (IArrayValueSpecification) (i_Arguments.Current);
						xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
						arrayValueSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // ArrayValueSpecification
						hasNext = i_Arguments.MoveNext();
					}
					while (i_Arguments.Current is IRecordValueSpecification)
					{
						IRecordValueSpecification recordValueSpecification = (IRecordValueSpecification) (i_Arguments.Current);
						xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
						recordValueSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // RecordValueSpecification
						hasNext = i_Arguments.MoveNext();
					}
				}
				xmlWriter.WriteEndElement(); // Arguments
			}
			// [ICompositeRuleBasedValueSpecification.CompoundPrimitiveArguments]
			if (CompoundPrimitiveArguments.Count > 0)
			{
				xmlWriter.WriteStartElement("COMPOUND-PRIMITIVE-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument> i_CompoundPrimitiveArguments = CompoundPrimitiveArguments.GetEnumerator();
				// Uses the same run-by-run enumeration as ARGUMENTS, over the two kinds allowed in
				// this collection.
				bool hasNext = i_CompoundPrimitiveArguments.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					while (i_CompoundPrimitiveArguments.Current is IApplicationRuleBasedValueSpecification)
					{
						IApplicationRuleBasedValueSpecification applicationRuleBasedValueSpecification = (IApplicationRuleBasedValueSpecification) (i_CompoundPrimitiveArguments.Current);
						xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
						applicationRuleBasedValueSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // ApplicationRuleBasedValueSpecification
						hasNext = i_CompoundPrimitiveArguments.MoveNext();
					}
					while (i_CompoundPrimitiveArguments.Current is IApplicationValueSpecification)
					{
						IApplicationValueSpecification applicationValueSpecification = (IApplicationValueSpecification) (i_CompoundPrimitiveArguments.Current);
						xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
						applicationValueSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement(); // ApplicationValueSpecification
						hasNext = i_CompoundPrimitiveArguments.MoveNext();
					}
				}
				xmlWriter.WriteEndElement(); // CompoundPrimitiveArguments
			}
			// [ICompositeRuleBasedValueSpecification.MaxSizeToFill]
			if (MaxSizeToFill != null)
			{
				xmlWriter.WriteStartElement("MAX-SIZE-TO-FILL", XmlFormatHelpers.ArNamespaceUrl);
				// The stored string is written as-is, including text that failed validation when
				// it was set.
				xmlWriter.WriteString(MaxSizeToFill);
				xmlWriter.WriteEndElement(); // UnlimitedInteger
			}
		}
		/// <summary>
		/// Reads the XML representation of this object from the surrounding node.
		/// </summary>
		/// <param name="xmlReader">The source reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
		    // After the base class has consumed its elements, the reader is expected to sit on the
		    // next child element. Each block below is tried once, in order, so an element that
		    // appears out of order is not consumed by this method.
		    base.ReadElementsFromXml(xmlReader);
            // [CompositeRuleBasedValueSpecification.ShortLabel]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				// CreateShortLabel already assigns the property, so the outer assignment repeats
				// it. ReadFromXml fills the label, and the following Read moves past its element.
				ShortLabel = CreateShortLabel();
				ShortLabel.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// [CompositeRuleBasedValueSpecification.VariationPoint]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// [ICompositeRuleBasedValueSpecification.Rule]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE")
			{
				Rule = CreateRule();
				Rule.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// [ICompositeRuleBasedValueSpecification.Arguments]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
			{
				// An empty <ARGUMENTS/> has no end tag, so the inner loop is skipped. In both
				// cases the Read after the block moves past the container.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each recognised child is appended through a typed AddNew method, so the
						// collection keeps document order. Any other node goes to
						// HandleUnexpectedXmlNode with the container name, and the loop ends only
						// at the matching end tag.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
						{
							IApplicationAssocMapValueSpecification applicationAssocMapValueSpecification = Arguments.AddNewApplicationAssocMapValueSpecification();
							applicationAssocMapValueSpecification.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
						{
							IArrayValueSpecification arrayValueSpecification = Arguments.AddNewArrayValueSpecification();
							arrayValueSpecification.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
						{
							IRecordValueSpecification recordValueSpecification = Arguments.AddNewRecordValueSpecification();
							recordValueSpecification.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARGUMENTS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARGUMENTS");
					}
				}
				xmlReader.Read();
			}
			// [ICompositeRuleBasedValueSpecification.CompoundPrimitiveArguments]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOUND-PRIMITIVE-ARGUMENTS")
			{
				// Works like ARGUMENTS, accepting only the two element kinds allowed in this
				// collection.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
						{
							IApplicationRuleBasedValueSpecification applicationRuleBasedValueSpecification = CompoundPrimitiveArguments.AddNewApplicationRuleBasedValueSpecification();
							applicationRuleBasedValueSpecification.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
						{
							IApplicationValueSpecification applicationValueSpecification = CompoundPrimitiveArguments.AddNewApplicationValueSpecification();
							applicationValueSpecification.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMPOUND-PRIMITIVE-ARGUMENTS")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOUND-PRIMITIVE-ARGUMENTS");
					}
				}
				xmlReader.Read();
			}
			// [ICompositeRuleBasedValueSpecification.MaxSizeToFill]
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SIZE-TO-FILL")
			{
				// For an empty <MAX-SIZE-TO-FILL/> the property keeps its current value and only
				// the element is skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks that the reader sits on a text node before its content is read.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SIZE-TO-FILL");
					// The value passes through the validating setter, so bad text raises a
					// validator message but is still stored. ReadContentAsString leaves the reader
					// on the end tag, which the next Read consumes.
					MaxSizeToFill = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
