/*
 * Represents one XML model element that holds eight values, seven as text and one as a child
 * object, and moves them between memory, named-property access and XML. Setters for the boolean
 * and integer-like values run a facet check, report a failure to FoundationMain.Validator, and
 * store the value anyway. The write and read methods handle the elements in the same fixed order,
 * which the reader relies on. The visitor walk, the child lookup by short name and DeleteChild
 * cover the members inherited from AutosarIdentifiableObject plus ElementCreation. A type
 * descriptor is built on first use and then shared by every instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Inherits ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations from
   /// AutosarIdentifiableObject, and adds the fields below; ElementCreation is its only own child
   /// object.
   /// </summary>
   public class ApmcInstanceReferenceDef : AutosarIdentifiableObject, IApmcInstanceReferenceDef, IApmcParamConfContainerDef_Element 
	{
		private string _origin;
		/// <summary>
		/// Kept as raw text rather than bool, so any string read from a file survives unchanged;
		/// the setter only reports text that fails the boolean facet check.
		/// </summary>
		private string _requiresIndex;
		private IApmcElementCreationEnum _elementCreation;
		/// <summary>
		/// Both multiplicities are plain strings; nothing here parses them or checks that the lower
		/// bound is below the upper one.
		/// </summary>
		private string _lowerMultiplicity;
		private string _upperMultiplicity;
		private string _upperMultiplicityIsInfinite;
		private string _destinationContext;
		private string _destinationType;

		public ApmcInstanceReferenceDef()
		{
		}

		public ApmcInstanceReferenceDef(IAutosarObjectBase parent) : base(parent)
		{
		}

		public ApmcInstanceReferenceDef(string shortName) : base(shortName)
		{
		}
		
		public string Origin
		{
			get
			{
				return _origin;
			}
			set
			{
				_origin = value;
			}
		}
		
		public string RequiresIndex
		{
			get
			{
				return _requiresIndex;
			}
			set
			{
				// A rejected value raises a pattern-constraint message naming the element path and
				// property, but nothing throws, so the next line still stores it and
				// WriteElementsAsXml writes it back out.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value, null));
				_requiresIndex = value;
			}
		}
		
		public IApmcElementCreationEnum ElementCreation
		{
			get
			{
				return _elementCreation;
			}
			set
			{
				// The value is stored before its parent link is set; a null value clears the
				// field, and a replaced object keeps its ParentElement pointing here.
				_elementCreation = value;
				if(value != null)
				   value.ParentElement = this;
			}
		}
		
		public string LowerMultiplicity
		{
			get
			{
				return _lowerMultiplicity;
			}
			set
			{
				// Same report-then-store rule as RequiresIndex; a null value, for example from
				// SetPropertyValue with a non-string, is also passed to the check.
				if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LowerMultiplicity", value, null));
				_lowerMultiplicity = value;
			}
		}
		
		public string UpperMultiplicity
		{
			get
			{
				return _upperMultiplicity;
			}
			set
			{
				if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicity", value, null));
				_upperMultiplicity = value;
			}
		}
		
		public string UpperMultiplicityIsInfinite
		{
			get
			{
				return _upperMultiplicityIsInfinite;
			}
			set
			{
				// Checked with the boolean facets, like RequiresIndex, and stored even when
				// rejected.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicityIsInfinite", value, null));
				_upperMultiplicityIsInfinite = value;
			}
		}
		
		public string DestinationContext
		{
			get
			{
				return _destinationContext;
			}
			set
			{
				// DestinationContext and DestinationType take any string with no facet check.
				_destinationContext = value;
			}
		}
		
		public string DestinationType
		{
			get
			{
				return _destinationType;
			}
			set
			{
				_destinationType = value;
			}
		}
		
       /// <summary>
       /// Finds a child by short name by asking Desc, AdminData, Introduction and then Annotations
       /// in turn, and returns the first non-null hit. ElementCreation, LongName and
       /// ShortNameFragments are not searched. Annotations is used without a null check, as in
       /// AcceptVisitor.
       /// </summary>
       public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				IAutosarReferrableObject ret;
				if (this.Desc != null)
				{
					ret = this.Desc[shortName];
					if (ret != null)
						return ret;
				}
				if (this.AdminData != null)
				{
					ret = this.AdminData[shortName];
					if (ret != null)
						return ret;
				}
				if (this.Introduction != null)
				{
					ret = this.Introduction[shortName];
					if (ret != null)
						return ret;
				}
				// Last source searched; if Annotations also has no match the result is null.
				ret = this.Annotations[shortName];
				if (ret != null)
					return ret;
				return null;
			}
		}

        /// <summary>
        /// Goes through the ElementCreation setter, so any earlier value is replaced and the new
        /// object gets this as its parent before it is returned; ReadElementsFromXml uses this to
        /// build the child before filling it.
        /// </summary>
        public IApmcElementCreationEnum CreateElementCreation() 
		{
			this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
			return this.ElementCreation;
		}

		#region Overrides
        /// <summary>
        /// A deleted object is skipped together with all its children. Otherwise this object is
        /// visited first, and CurrentLevel is then raised once so every child is tested at the same
        /// depth. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, every child
        /// test fails, and only this object is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null) 
		{
            if (this.IsDeleted)
                return;

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ElementCreation != null)
				this.ElementCreation.AcceptVisitor(visitor, "ElementCreation");
			// Puts the level back so siblings visited after this object see the depth they started
			// with.
			visitor.CurrentLevel--;
			return;
		}
		/// <summary>
		/// Shared by all instances; built on the first TypeDescriptor read and reused after that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The property descriptors are looked up by name in the interface helpers'
					// descriptors, so each name must match an entry there.
					_typeDescriptor = new TypeDescriptor(typeof(ApmcInstanceReferenceDef));
					_typeDescriptor.XsdName = "APMC-INSTANCE-REFERENCE-DEF";
					_typeDescriptor.QualifiedName = "ApmcInstanceReferenceDef";
					_typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcInstanceReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationContext"]);
					_typeDescriptor.PropertyDescriptors.Add(IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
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
			// Base properties are checked first, so a name the base class knows never reaches the
			// checks below.
			var ret = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return ret;
			// Names are matched exactly and case-sensitively. found is set to true even when the
			// property holds null, so callers must read found rather than the return value to tell
			// an unknown name from an unset one.
			if (propertyName == "Origin")
			{
				found = true;
				return this.Origin;
			}
			if (propertyName == "RequiresIndex")
			{
				found = true;
				return this.RequiresIndex;
			}
			if (propertyName == "ElementCreation")
			{
				found = true;
				return this.ElementCreation;
			}
			if (propertyName == "LowerMultiplicity")
			{
				found = true;
				return this.LowerMultiplicity;
			}
			if (propertyName == "UpperMultiplicity")
			{
				found = true;
				return this.UpperMultiplicity;
			}
			if (propertyName == "UpperMultiplicityIsInfinite")
			{
				found = true;
				return this.UpperMultiplicityIsInfinite;
			}
			if (propertyName == "DestinationContext")
			{
				found = true;
				return this.DestinationContext;
			}
			if (propertyName == "DestinationType")
			{
				found = true;
				return this.DestinationType;
			}
			found = false;
			return null;
		}

        public override bool SetPropertyValue(string propertyName, object value) 
		{
			// Base properties win here too; true means the name was known, not that the value was
			// valid.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Origin")
			{
				// The "as" casts turn a value of the wrong type into null, so passing, say, an
				// integer 3 for "LowerMultiplicity" stores null and still returns true.
				this.Origin = value as string;
				return true;
			}
			if (propertyName == "RequiresIndex")
			{
				this.RequiresIndex = value as string;
				return true;
			}
			if (propertyName == "ElementCreation")
			{
				this.ElementCreation = value as IApmcElementCreationEnum;
				return true;
			}
			if (propertyName == "LowerMultiplicity")
			{
				this.LowerMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicity")
			{
				this.UpperMultiplicity = value as string;
				return true;
			}
			if (propertyName == "UpperMultiplicityIsInfinite")
			{
				this.UpperMultiplicityIsInfinite = value as string;
				return true;
			}
			if (propertyName == "DestinationContext")
			{
				this.DestinationContext = value as string;
				return true;
			}
			if (propertyName == "DestinationType")
			{
				this.DestinationType = value as string;
				return true;
			}
			return false;
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target first clears its own children through the null path, then is marked
				// deleted, so AcceptVisitor will skip it even while something still refers to it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// For a non-null argument, each branch returns as soon as the matching slot is
				// cleared, so at most one slot changes.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// ElementCreation is the last slot, so this branch returns for both a null argument
			// and a match.
			if (objectToBeDeleted == null || this.ElementCreation == objectToBeDeleted)
			{
				this.ElementCreation = null;
				return;
			}
			// Reached only by a non-null argument that matches none of the slots; by then the
			// argument has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) 
		{
			// The base class writes its elements first; the fields below follow in the same order
			// ReadElementsFromXml expects, and any null field is left out.
			base.WriteElementsAsXml(xmlWriter);

			// The field decides whether the element is written, but the text comes from the
			// property; both hold the same value.
			if (_origin != null)
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Origin);
				xmlWriter.WriteEndElement();
			}
			if (_requiresIndex != null)
			{
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.RequiresIndex);
				xmlWriter.WriteEndElement();
			}

			if (this.ElementCreation != null)
			{
				xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
				// The child writes its own content inside the ELEMENT-CREATION wrapper opened
				// here.
				this.ElementCreation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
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
			if (_upperMultiplicityIsInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);
				xmlWriter.WriteEndElement();
			}
			if (_destinationContext != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DestinationContext);
				xmlWriter.WriteEndElement();
			}
			if (_destinationType != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DestinationType);
				xmlWriter.WriteEndElement();
			}
		}

        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader) 
		{
			// Reads sequentially: each element below is optional but is matched only if it comes
			// next in this order. An element out of order fails its test and is left unread at the
			// reader's position.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
			{
   				// An empty element such as <ORIGIN/> leaves Origin unchanged instead of setting it
   				// to an empty string; the single Read after the block moves past it.
   				if (!xmlReader.IsEmptyElement)
   				{
					// Steps onto the text node; CheckTextNode checks it, and ReadContentAsString
					// consumes the text and stops at the end tag, which the Read after the block
					// then skips.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
					this.Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
					// Going through the property means file content is facet-checked while
					// loading: a bad value is reported and kept.
					this.RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
			{
				// CreateElementCreation already assigns ElementCreation, so this assignment stores
				// the same object again; the child then reads its own content.
				this.ElementCreation = CreateElementCreation();
				this.ElementCreation.ReadFromXml(xmlReader);
				// Moves past the position where the child's ReadFromXml leaves the reader, so the
				// next test sees the following element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					// Loaded values get the same positive-integer facet check as values set in
					// code.
					this.LowerMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					this.UpperMultiplicity = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
					// Loaded with the boolean facet check, like REQUIRES-INDEX.
					this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-CONTEXT")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-CONTEXT");
					// The two destination values are stored exactly as read, without any facet
					// check.
					this.DestinationContext = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
			{
   				if (!xmlReader.IsEmptyElement)
   				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
					this.DestinationType = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

		}
		#endregion   
	}
}
