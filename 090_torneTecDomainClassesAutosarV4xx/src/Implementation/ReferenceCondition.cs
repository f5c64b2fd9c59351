namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;



	/// <summary>
	/// The ReferenceCondition evaluates to true, if the referenced reference is accepted by all rules of this condition.
	/// </summary>
	public class ReferenceCondition : AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, 
		torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAbstractMultiplicityRestriction, IReferenceCondition, IAbstractCondition, IAttributeCondition, IClassContentConditional_Condition, IInvertCondition_Condition
	{
		private string _lowerMultiplicity;
		private string _upperMultiplicity;
		private string _upperMultiplicityInfinite;
		private IReferenceTailoringObjectRef _referenceRef;

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Non-parameterized default constructor for ReferenceCondition.
		/// </summary>
		public ReferenceCondition()
		{
		}

		/// <summary>
		/// Constructor for ReferenceCondition.
		/// </summary>
		/// <param name="parent">The parent AUTOSAR Object.</param>
		public ReferenceCondition(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Gets and sets the value for attribute _lowerMultiplicity.
		/// </summary>
		/// <value>The LowerMultiplicity.</value>
		public string LowerMultiplicity 
		{ 
			get { return _lowerMultiplicity; }
			set 
			{ 
				// Invalid values are reported to the validator but stored anyway, so a model
				// loaded from a bad file keeps its text and can still be written back out.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// GetAncestor is called only on failure. Without a referrable ancestor the path
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerMultiplicity", value, null));
				}
			
				_lowerMultiplicity = value; 
			}
		}

		/// <summary>
		/// Gets and sets the value for attribute _upperMultiplicity.
		/// </summary>
		/// <value>The UpperMultiplicity.</value>
		public string UpperMultiplicity 
		{ 
			get { return _upperMultiplicity; }
			set 
			{ 
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicity", value, null));
				}
			
				_upperMultiplicity = value; 
			}
		}

		/// <summary>
		/// Gets and sets the value for attribute _upperMultiplicityInfinite.
		/// </summary>
		/// <value>The UpperMultiplicityInfinite.</value>
		public string UpperMultiplicityInfinite 
		{ 
			get { return _upperMultiplicityInfinite; }
			set 
			{ 
				// The flag is kept as a string and checked only against the boolean facets. It is
				// stored whatever the outcome.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicityInfinite", value, null));
				}
			
				_upperMultiplicityInfinite = value; 
			}
		}

		/// <summary>
		/// Gets and sets the value for object reference _referenceRef.
		/// </summary>
		/// <value>The reference to ReferenceRef.</value>
		public IReferenceTailoringObjectRef ReferenceRef 
		{ 
			get 
			{
				// The reference is created lazily with this object as parent. It cannot be
				// replaced from outside, only its contents changed.
				if (_referenceRef == null)
				{
					_referenceRef = new ReferenceTailoringObjectRef(this);
				}
				return _referenceRef; 
			}
		}
	

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">The role to be visited.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so neither they nor their reference are
			// visited.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			
			// The level is raised before the child is visited and lowered afterwards, so siblings
			// see the same depth. The reference is visited only while the new level does not
			// exceed MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ReferenceRef != null)
			{
				(this.ReferenceRef as IAutosarObjectBase).AcceptVisitor(visitor, "ReferenceRef");
			}
			visitor.CurrentLevel--;
		}


		/// <summary>
		/// Gets the ITypeDescriptor of the AUTOSAR Class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first use and then cached. Two threads arriving together may each
				// build a descriptor, and the last assignment wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ReferenceCondition));
					_typeDescriptor.XsdName = "REFERENCE-CONDITION";
					_typeDescriptor.QualifiedName = "ReferenceCondition";
					_typeDescriptor.Description = "The ReferenceCondition evaluates to true, if the referenced reference is accepted by all rules of this condition.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors come from the realized interface helpers rather than
					// being declared here, so their names must match the keys used in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
					_typeDescriptor.PropertyDescriptors.Add(IReferenceConditionHelper.TypeDescriptor.PropertyDescriptors["ReferenceRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the ITypeDescriptor of the AUTOSAR object.
		/// </summary>
		/// <returns>ITypeDescriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor; 
		}
		

		/// <summary>
		/// Returns the property value for the given property name.
		/// </summary>
		/// <param name="propertyName">The name of the property which value is to be read.</param>
		/// <param name="found">True, if a property with the given name is found.</param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so a base property with the same name hides the one
			// below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "LowerMultiplicity":
					found = true;
					return this.LowerMultiplicity;
				case "UpperMultiplicity":
					found = true;
					return this.UpperMultiplicity;
				case "UpperMultiplicityInfinite":
					found = true;
					return this.UpperMultiplicityInfinite;
				case "ReferenceRef":
					found = true;
					return this.ReferenceRef;
				default:
					// Unknown names report found as false and return null, leaving the caller to
					// tell this apart from a property whose value is null.
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value for the property with the given name.
		/// </summary>
		/// <param name="propertyName">The name of the property which value is to be set.</param>
		/// <param name="value">The new value.</param>
		/// <returns>True, if a property with the given name is found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) 
			{
				return true;
			}

			switch (propertyName)
			{
				case "LowerMultiplicity":
					// A non-string value becomes null through "as" and clears the field without
					// error. It still goes through the setter's validation.
					this.LowerMultiplicity = value as string;
					return true;
				case "UpperMultiplicity":
					this.UpperMultiplicity = value as string;
					return true;
				case "UpperMultiplicityInfinite":
					this.UpperMultiplicityInfinite = value as string;
					return true;
				case "ReferenceRef":
					// The reference has no setter, so setting it by name throws instead of
					// returning false. Callers can therefore tell a read-only property from a
					// missing one.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'ReferenceCondition.ReferenceRef' is readonly.");
				default:
					return false;
			}
		}

		/// <summary>
		/// Writes the AUTOSAR Elements the AUTOSAR Object is composed of as XML format.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, matching the order in which ReadElementsFromXml
			// consumes them.
			base.WriteElementsAsXml(xmlWriter);
			
			// Null fields are omitted, so reading the output back leaves them null. An empty
			// string is still written as an empty element.
			if (_lowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.LowerMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UpperMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UpperMultiplicityInfinite);
				xmlWriter.WriteEndElement();
			}
			// The reference is created on first access and so is never null here. It is written
			// only when it has a target path, so an unset reference leaves no empty REFERENCE-REF
			// in the output.
			if (this.ReferenceRef != null && !String.IsNullOrEmpty((this.ReferenceRef as IAutosarObjectRef).TargetPath))
			{
				xmlWriter.WriteStartElement("REFERENCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.ReferenceRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		
		/// <summary>
		/// Reads the AUTOSAR Elements the AUTOSAR Object is composed of from XML format.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// Elements are matched in fixed schema order, one optional element each:
			// LOWER-MULTIPLICITY, UPPER-MULTIPLICITY, UPPER-MULTIPLICITY-INFINITE, REFERENCE-REF.
			// An element that arrives out of this order is not consumed here and stays under the
			// reader.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				// An empty element such as <LOWER-MULTIPLICITY/> has no text node, so the value
				// stays unset and only the element itself is skipped.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					this.LowerMultiplicity = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so the next check sees the
				// following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					this.UpperMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
					this.UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-REF")
			{
				(this.ReferenceRef as IXmlFormat).ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the reference element's end, so this extra Read
				// advances to the next sibling.
				xmlReader.Read();
			}
		}
	}
}
