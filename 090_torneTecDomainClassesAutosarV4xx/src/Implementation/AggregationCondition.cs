using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The AggregationCondition evaluates to true, if the referenced aggregation is accepted by all rules of this condition.
	/// </summary>
	public class AggregationCondition : AutosarObject, IAggregationCondition
	{
		#region Constructor(s)

		/// <summary>
		/// Initializes an instance of type AggregationCondition.
		/// </summary>
		public AggregationCondition()
			: base()
		{
		}

		/// <summary>
		/// Initializes an instance of type AggregationCondition.
		/// </summary>
		/// <param name="parent">The parent of the instance.</param>
		public AggregationCondition(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		///If specified, defines the lower multiplicity. lowerMultiplicity = (aggregation.minOccurs - lowerMultiplicity).
		/// </summary>
		public string LowerMultiplicity
		{
			get
			{
				return _lowerMultiplicity;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LowerMultiplicity", value));
				}
				// The value is stored even when the facet check fails. The failure is only
				// reported to the validator, so the text read from a file is kept and written back
				// unchanged.
				_lowerMultiplicity = value;
			}
		}

		/// <summary>
		///If specified, defines the upper multiplicity to be valid. upperMultiplicity = (aggregation.maxOccurs - upperMultiplicity).
		/// </summary>
		public string UpperMultiplicity
		{
			get
			{
				return _upperMultiplicity;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicity", value));
				}
				// The value is stored whether or not the check passed, as for LowerMultiplicity.
				_upperMultiplicity = value;
			}
		}

		/// <summary>
		///If true, the upper multiplicity (maxOccurs) is considered to be infinite.
		/// </summary>
		public string UpperMultiplicityInfinite
		{
			get
			{
				return _upperMultiplicityInfinite;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "UpperMultiplicityInfinite", value));
				}
				// The value is stored whether or not the check passed, as for LowerMultiplicity.
				_upperMultiplicityInfinite = value;
			}
		}

		/// <summary>
		/// Gets the aggregation referred by role 'AggregationRef'.
		/// </summary>
		public IAggregationTailoringObjectRef AggregationRef
		{
			get
			{
				// The reference object is created on first access with this object as its parent,
				// so the getter returns the same object each time.
				if (_aggregationRef == null)
				{
					_aggregationRef = new AggregationTailoringObjectRef(this);
				}
				return _aggregationRef;
			}
		}

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Visits this object with the visitor given. 
		/// </summary> 
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not reported to the visitor, and neither are its children.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The depth goes up before the children are visited and back down afterwards, so
			// sibling objects are visited at the same level. For example, with MaxLevel 0 only
			// this object is visited and AggregationRef is skipped.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AggregationRef != null)
				{
					(AggregationRef as IAutosarObjectBase).AcceptVisitor(visitor, "AggregationRef");
				}
			}
			visitor.CurrentLevel--;	}

		#endregion

		#region ITypeDescriptorOwner Members

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the static type descriptor of the type AggregationCondition.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and cached. The property descriptors are the ones
				// owned by the interface helpers, so their names match those handled by
				// GetPropertyValue and SetPropertyValue.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AggregationCondition));
					_typeDescriptor.XsdName = @"AGGREGATION-CONDITION";
					_typeDescriptor.QualifiedName = @"AggregationCondition";
					_typeDescriptor.Description = @"The AggregationCondition evaluates to true, if the referenced aggregation is accepted by all rules of this condition.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAggregationConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
					_typeDescriptor.PropertyDescriptors.Add(IAggregationConditionHelper.TypeDescriptor.PropertyDescriptors["AggregationRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Gets the value of the property with the name 'propertyName'.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Flag which tells if the value could be found.</param>
		/// <returns>
		/// The value of the property as object or null. If 'found' is false the return value is undefined.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are looked up first, so a base property with the same name takes
			// precedence over the ones below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "LowerMultiplicity")
			{
				found = true;
				return LowerMultiplicity;
			}
			if (propertyName == "UpperMultiplicity")
			{
				found = true;
				return UpperMultiplicity;
			}
			if (propertyName == "UpperMultiplicityInfinite")
			{
				found = true;
				return UpperMultiplicityInfinite;
			}
			if (propertyName == "AggregationRef")
			{
				found = true;
				return AggregationRef;
			}

			// An unknown name returns null with found set to false.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the property with the name 'propertyName' to the given 'value'.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>True, if set, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first and take precedence over the ones below.
			bool baseSet = base.SetPropertyValue(propertyName, value);
			if (baseSet)
			{
				return true;
			}
			if (propertyName == "LowerMultiplicity")
			{
				// A value that is not a string becomes null here and is passed to the setter as
				// null.
				LowerMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicity")
			{
				UpperMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicityInfinite")
			{
				UpperMultiplicityInfinite = value as string;
				return true;
			}

			if (propertyName == "AggregationRef")
			{
				// The reference can only be changed through the object returned by AggregationRef,
				// never replaced.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'AggregationCondition.AggregationRef' is readonly."); 
			}

			// False tells the caller that no property has this name.
			return false;
		}

		#endregion

		#region IXmlFormat Members

		private string _lowerMultiplicity;

		private string _upperMultiplicity;

		private string _upperMultiplicityInfinite;

		private IAggregationTailoringObjectRef _aggregationRef;

		/// <summary>
		/// Generates the XML elements allowed in 'AggregationCondition' from this instance via the xmlWriter.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter used for the XML format generation.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base elements come first, then the elements below in the order that
			// ReadElementsFromXml expects them.
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested, not the property, so a value that was never set writes
			// no element at all.
			if (_lowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (this.LowerMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (this.UpperMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicityInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (this.UpperMultiplicityInfinite);
				xmlWriter.WriteEndElement();
			}
			// A reference with an empty or null target path writes no element.
			if ((AggregationRef != null) && (!string.IsNullOrEmpty((AggregationRef as IAutosarObjectRef).TargetPath)))
			{
				xmlWriter.WriteStartElement("AGGREGATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				(AggregationRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Initializes this instance from the data of the XmlReader given.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read the data from.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are matched in a fixed order after the base elements, and each is optional.
			// An element that appears out of this order is not picked up here, so this sequence
			// must match WriteElementsAsXml.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				// An empty element such as <LOWER-MULTIPLICITY/> leaves the property unchanged,
				// and null if it was never set. The outer Read then steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					LowerMultiplicity = xmlReader.ReadContentAsString();
				}
				// This Read moves past the end tag, or past the empty element, so the reader sits
				// on the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					UpperMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-INFINITE");
					UpperMultiplicityInfinite = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGGREGATION-REF")
			{
				(AggregationRef as IXmlFormat).ReadFromXml(xmlReader);
				// This Read steps past the end tag of AGGREGATION-REF after the reference has read
				// its content.
				xmlReader.Read();
			}
		}

		#endregion
	}
}
