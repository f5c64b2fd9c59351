using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Tailoring of concrete meta classes.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("hm", "1.0")]
	public class ConcreteClassTailoring : AutosarIdentifiableObject, IConcreteClassTailoring
	{
		#region Fields
		private string _alternativeName;
		private string _inScope;
		private IMultiplicityRestrictionWithSeverity _multiplicityRestriction;
		private IVariationRestrictionWithSeverity _variationRestriction;
		private IClassContentConditionalCollection _classContents;
		private string _validationRoot;
		#endregion // Fields

		#region Convenience access to boolean values

		/// <summary>
		/// This property allows to access the String value of 'InScope' as Boolean interpretation.
		/// </summary>
		public bool InScopeAsBoolean
		{
			get { return DomainClassHelpers.StringToBoolean(InScope); }
			set
			{
				if (value)
					InScope = "true";
				else
					InScope = "false";
			}
		}

		/// <summary>
		/// This property allows to access the String value of 'ValidationRoot' as Boolean interpretation.
		/// </summary>
		public bool ValidationRootAsBoolean
		{
			get { return DomainClassHelpers.StringToBoolean(ValidationRoot); }
			set
			{
				if (value)
					ValidationRoot = "true";
				else
					ValidationRoot = "false";
			}
		}
		#endregion // Convenience access to boolean values

		#region Constructors
		/// <summary>
		/// The default constructor of the ConcreteClassTailoring class.
		/// </summary>
		public ConcreteClassTailoring()
			: base()
		{
		}

		/// <summary>
		/// A constructor to initialize the ConcreteClassTailoring class using the parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ConcreteClassTailoring(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// A constructor to initialize the ConcreteClassTailoring class using the short name.
		/// </summary>
		/// <param name="shortName">The short name.</param>
		public ConcreteClassTailoring(string shortName)
			: base(shortName)
		{
		}
		#endregion // Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the alternativeName.
		/// </summary>
		public string AlternativeName
		{
			get { return _alternativeName; }
			set { _alternativeName = value; }
		}
		/// <summary>
		/// Gets or sets the inScope.
		/// </summary>
		public string InScope
		{
			get { return _inScope; }
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "InScope", value, null));
				}
				_inScope = value; 
			}
		}
		/// <summary>
		/// Gets or sets the multiplicityRestriction.
		/// </summary>
		public IMultiplicityRestrictionWithSeverity MultiplicityRestriction
		{
			get { return _multiplicityRestriction; }
			set {
				_multiplicityRestriction = value; 
				if (value != null)
					value.ParentElement = this;
			}
		}
		/// <summary>
		/// Gets or sets the variationRestriction.
		/// </summary>
		public IVariationRestrictionWithSeverity VariationRestriction
		{
			get { return _variationRestriction; }
			set {
				_variationRestriction = value; 
				if (value != null)
					value.ParentElement = this;
			}
		}
		/// <summary>
		/// Gets the classContents.
		/// </summary>
		public IClassContentConditionalCollection ClassContents
		{
			get {
				if (_classContents == null)
				{
					_classContents = new ClassContentConditionalCollection(this);
				}
				return _classContents;
			}
		}
		/// <summary>
		/// Gets or sets the validationRoot.
		/// </summary>
		public string ValidationRoot
		{
			get { return _validationRoot; }
			set 
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ValidationRoot", value, null));
				}
				_validationRoot = value; 
			}
		}
		/// <summary>
		/// Returns the Autosar referrable object from the associated children. Returns null, if the named object could not be found. Can throw an exception, if the short name is not unique.
		/// </summary>
		/// <param name="shortName">The referring short name.</param>
		/// <returns>The referred <see cref="IAutosarReferrableObject"/>.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The order is determined by the derived meta classes and then by the association ordering.
				IAutosarReferrableObject referrableObject;

				// Members explicitly selected for the element shortName
				referrableObject = this.ClassContents[shortName];
				if (referrableObject != null)
					return referrableObject;

				// Structural ordering: [Desc, AdminData, Introduction, Annotations]
				if (this.Desc != null)
				{
					referrableObject = this.Desc[shortName];
					if (referrableObject != null)
						return referrableObject;
				}

				if (this.AdminData != null)
				{
					referrableObject = this.AdminData[shortName];
					if (referrableObject != null)
						return referrableObject;
				}

				if (this.Introduction != null)
				{
					referrableObject = this.Introduction[shortName];
					if (referrableObject != null)
						return referrableObject;
				}

				referrableObject = this.Annotations[shortName];
				if (referrableObject != null)
					return referrableObject;

				return null;
			}
		}
		#endregion // Properties

		#region Methods 
		/// <summary>
		/// Implements the factory method <see langword="pattern"/> to create aggregation member 'MultiplicityRestriction'.
		/// </summary>
		/// <returns>The created aggregation instance of type 'MultiplicityRestriction'.</returns>
		public IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction()
		{
			this.MultiplicityRestriction = V4xxMain.Factory.CreateMultiplicityRestrictionWithSeverity();
			return this.MultiplicityRestriction;
		}
		/// <summary>
		/// Implements the factory method <see langword="pattern"/> to create aggregation member 'VariationRestriction'.
		/// </summary>
		/// <returns>The created aggregation instance of type 'VariationRestriction'.</returns>
		public IVariationRestrictionWithSeverity CreateVariationRestriction()
		{
			this.VariationRestriction = V4xxMain.Factory.CreateVariationRestrictionWithSeverity();
			return this.VariationRestriction;
		}

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The actual visitor object.</param>
		/// <param name="role">The actual role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted) return;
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MultiplicityRestriction != null)
				this.MultiplicityRestriction.AcceptVisitor(visitor, "MultiplicityRestriction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationRestriction != null)
				this.VariationRestriction.AcceptVisitor(visitor, "VariationRestriction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClassContents.Count > 0)
				this.ClassContents.AcceptVisitor(visitor, "ClassContents");
			
			visitor.CurrentLevel--;
		}
		#endregion // Methods

		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// Gets the type descriptor of the meta class ConcreteClassTailoring.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get {
				if (null == _typeDescriptor)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ConcreteClassTailoring));
					_typeDescriptor.XsdName = "CONCRETE-CLASS-TAILORING";
					_typeDescriptor.QualifiedName = "ConcreteClassTailoring";
					_typeDescriptor.Description = "Tailoring of concrete meta classes.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The list of realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IConcreteClassTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IClassTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// The list of properties
					_typeDescriptor.PropertyDescriptors.Add(Implementation.ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors["MultiplicityRestriction"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors["VariationRestriction"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IClassTailoringHelper.TypeDescriptor.PropertyDescriptors["ClassContents"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IConcreteClassTailoringHelper.TypeDescriptor.PropertyDescriptors["ValidationRoot"]);
				}
				return _typeDescriptor;
			}	
		}
		/// <summary>
		/// Gets the type descriptor of the meta class ConcreteClassTailoring.
		/// </summary>
		/// <returns>The meta type <see cref="ITypeDescriptor"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ConcreteClassTailoring.TypeDescriptor;
		}
		#endregion // TypeDescriptor

		#region Generic element access
		/// <summary>
		/// If the given name can be found, returns the associated value in the <paramref name="found" /> paramter. The return value itself is <see langword="null" /> or in case of collections the <see cref="T:System.Collections.IEnumerable" /> interface.
		/// If the supplied name could not be found the <paramref name="found" /> value is <see langword="false" />.
		/// </summary>
		/// <param name="propertyName">Specifies the name of the property to get.</param>
		/// <param name="found">Returns whether the value was found. This is false if the name could not be found.</param>
		/// <returns>If the given name could be found, returns the <see cref="T:System.Collections.IEnumerable" />  interface in the case of collections and <see langword="null" />  in the case of single value properties.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// check base types first
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return obj;

			// Does part of Autosar.AUTOSAR.IConcreteClassTailoring
			else if ("AlternativeName" == propertyName)
			{
				found = true;
				return this.AlternativeName;
			}
			else if ("InScope" == propertyName)
			{
				found = true;
				return this.InScope;
			}
			else if ("MultiplicityRestriction" == propertyName)
			{
				found = true;
				return this.MultiplicityRestriction;
			}
			else if ("VariationRestriction" == propertyName)
			{
				found = true;
				return this.VariationRestriction;
			}
			else if ("ClassContents" == propertyName)
			{
				found = true;
				return this.ClassContents;
			}
			else if ("ValidationRoot" == propertyName)
			{
				found = true;
				return this.ValidationRoot;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// If the given name can be found, the value is set using the <paramref name="value" />  parameter. If the supplied name could not be found, false is returned. For collections all elements are added, existing values are not cleared.
		/// </summary>
		/// <param name="propertyName">Specifies the name of the property to set.</param>
		/// <param name="value">The value either as <see langword="String" />, <see langword="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject" />  or <see cref="T:System.Collections.Generic.IEnumerable`1" />  for collections.</param>
		/// <returns>Returns <see langword="false" />  if the name is invalid.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// check base class first
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// Part of Autosar.AUTOSAR.IConcreteClassTailoring
			else if ("AlternativeName" == propertyName)
			{
				this.AlternativeName = value as string;
				return true;
			}
			else if ("InScope" == propertyName)
			{
				this.InScope = value as string;
				return true;
			}
			else if ("MultiplicityRestriction" == propertyName)
			{
				this.MultiplicityRestriction = value as IMultiplicityRestrictionWithSeverity;
				return true;
			}
			else if ("VariationRestriction" == propertyName)
			{
				this.VariationRestriction = value as IVariationRestrictionWithSeverity;
				return true;
			}
			else if ("ClassContents" == propertyName)
			{
				this.ClassContents.Clear();
				foreach (var val in  (value as IEnumerable<IClassContentConditional>))
				{
					this.ClassContents.Add(val);
				}
				return true;
			}
			else if ("ValidationRoot" == propertyName)
			{
				this.ValidationRoot = value as string;
				return true;
			}
			return false;
		}
		#endregion // Generic element access

		#region DeleteChild
		/// <summary>
		/// Deletes objects from the model owned by this object. Implementors of this interface
		/// realize the management of the given objects.
		/// </summary>
		/// <param name="objectToBeDeleted">One of the IAutosarObject that is alloacted by this object.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
			}
			if (null == objectToBeDeleted || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || LongName == objectToBeDeleted)
			{
				LongName = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || Desc == objectToBeDeleted)
			{
				Desc = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || MultiplicityRestriction == objectToBeDeleted)
			{
				MultiplicityRestriction = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || VariationRestriction == objectToBeDeleted)
			{
				VariationRestriction = null;
				
				if (objectToBeDeleted != null) return;
			}
			if (null == objectToBeDeleted || this.ClassContents.Contains(objectToBeDeleted as IClassContentConditional))
			{
				this.ClassContents.DeleteChild(objectToBeDeleted);
				
				return;
			}
			
			// else
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // DeleteChild

		#region XmlOperations
		/// <summary>
		/// Writes the element data as one or several XML nodes.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (_alternativeName != null)
			{
				xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.AlternativeName);
				xmlWriter.WriteEndElement();
			}
			if (_inScope != null)
            {
                xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.InScope);
				xmlWriter.WriteEndElement();
			}
			if (this.MultiplicityRestriction != null)
			{
				xmlWriter.WriteStartElement("MULTIPLICITY-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
				this.MultiplicityRestriction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationRestriction != null)
			{
				xmlWriter.WriteStartElement("VARIATION-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationRestriction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.ClassContents.Count > 0)
			{
				xmlWriter.WriteStartElement("CLASS-CONTENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var val  in this.ClassContents)
				{
					xmlWriter.WriteStartElement("CLASS-CONTENT-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_validationRoot != null)
			{
				xmlWriter.WriteStartElement("VALIDATION-ROOT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ValidationRoot);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads one or several XML nodes that make up the element data.
		/// </summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALTERNATIVE-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
					this.AlternativeName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); 
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IN-SCOPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
                    xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
					this.InScope = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); 
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-RESTRICTION")
			{
				this.MultiplicityRestriction = this.CreateMultiplicityRestriction();
				this.MultiplicityRestriction.ReadFromXml(xmlReader);
				xmlReader.Read(); 
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-RESTRICTION")
			{
				this.VariationRestriction = this.CreateVariationRestriction();
				this.VariationRestriction.ReadFromXml(xmlReader);
				xmlReader.Read(); 
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASS-CONTENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASS-CONTENT-CONDITIONAL")
						{
							this.ClassContents.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read(); 
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CLASS-CONTENTS")
						{
							// Exit the for loop
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLASS-CONTENTS");
						}
					}
				}
				xmlReader.Read(); 
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALIDATION-ROOT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALIDATION-ROOT");
					this.ValidationRoot = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); 
			}
		}

		#endregion // XmlOperations
	}
}
