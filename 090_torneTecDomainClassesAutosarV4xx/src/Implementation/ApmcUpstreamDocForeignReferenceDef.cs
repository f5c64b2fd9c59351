using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApmcUpstreamDocForeignReferenceDef: AutosarIdentifiableObject, IApmcUpstreamDocForeignReferenceDef, IApmcParamConfContainerDef_Element
	{
		#region member variables
		private string _origin;
		private string _requiresIndex;
		private IApmcElementCreationEnum _elementCreation;
		private string _lowerMultiplicity;
		private string _upperMultiplicity;
		private string _upperMultiplicityIsInfinite;
		private string _destinationType;
	  
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region construction
		public ApmcUpstreamDocForeignReferenceDef()
		{
		   // intentionally left blank
		}

		public ApmcUpstreamDocForeignReferenceDef(IAutosarObjectBase parent) : base (parent)
		{
		   // intentionally left blank
		}

		public ApmcUpstreamDocForeignReferenceDef(string shortName) : base(shortName)
		{
		   // intentionally left blank
		}
		#endregion

		#region properties
		public string Origin
		{
			get { return _origin; }
			set { _origin = value; }
		}

		public string RequiresIndex
		{
			get { return _requiresIndex; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						ElementPath, "RequiresIndex", value, null));
				}
				_requiresIndex = value; 
			}
		}

		public IApmcElementCreationEnum ElementCreation
		{
			get { return _elementCreation; }
			set {
			   _elementCreation = value; 
			   if (value != null) value.ParentElement = this;
			}
		}

		public string LowerMultiplicity
		{
			get { return _lowerMultiplicity; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						ElementPath, "LowerMultiplicity", value, null));
				}
				_lowerMultiplicity = value; 
			}
		}

		public string UpperMultiplicity
		{
			get { return _upperMultiplicity; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						ElementPath, "UpperMultiplicity", value, null));
				}
				_upperMultiplicity = value; 
			}
		}

		public string UpperMultiplicityIsInfinite
		{
			get { return _upperMultiplicityIsInfinite; }
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						ElementPath, "UpperMultiplicityIsInfinite", value, null));
				}
				_upperMultiplicityIsInfinite = value; 
			}
		}

		public string DestinationType
		{
			get { return _destinationType; }
			set { _destinationType = value; }
		}

		#endregion

		#region IAutosarObject - methods

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
				   obj = Desc[shortName];
				   if (obj != null)
						return obj;
				}
				if (AdminData != null)
				{
				   obj = AdminData[shortName];
				   if (obj != null)
						return obj;
				}
				if (Introduction != null)
				{
				   obj = Introduction[shortName];
				   if (obj != null)
						return obj;
				}
				obj = Annotations[shortName];
				if (obj != null)
				   return obj;
				return null;
			}
		}
		#endregion


		#region IApmcUpstreamDocForeignReferenceDef - methods

		public IApmcElementCreationEnum CreateElementCreation()
		{
			ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
			return ElementCreation;
		}

		#endregion

		#region interface IVisitable

		/// <summary>
		/// This IVisitable AcceptVisitor() / Visit() method allows for handling a event tree (in this case the autosar object model)
		/// through a visitor. Basically the root element of the object tree should be called with 'VisitAll()'.
		/// </summary>
		/// <param name="visitor">A visitor which implements the IVisitor interface.</param>
		/// <param name="role">Here ("role"), a string is submitted which indicates to the visitor the role of this object within the containing object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null)
				((IAutosarObjectBase) ElementCreation).AcceptVisitor(visitor, "ElementCreation");

			visitor.CurrentLevel--;
		}
		#endregion

		#region interface IReflective
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
				   _typeDescriptor = new TypeDescriptor(typeof(ApmcUpstreamDocForeignReferenceDef)) {

							  XsdName = @"APMC-UPSTREAM-DOC-FOREIGN-REFERENCE-DEF",
							  QualifiedName = "ApmcUpstreamDocForeignReferenceDef",
							  Description = @"This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. reference the element in the design model that sparked the existence of the owner of the reference. [LifeCycleStatus = CANDIDATE!!!]",
							  BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
							  LifeCycleStatus = "candidate"
				   };
				   _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUpstreamDocForeignReferenceDefHelper.TypeDescriptor);
				   _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor);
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
				   _typeDescriptor.PropertyDescriptors.Add(IApmcAbstractForeignReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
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
			var val = base.GetPropertyValue(propertyName, ref found);
			if (found) return val;
			if (propertyName == "Origin")
			{  found = true; return Origin; }
			if (propertyName == "RequiresIndex")
			{  found = true; return RequiresIndex; }
			if (propertyName == "ElementCreation")
			{  found = true; return ElementCreation; }
			if (propertyName == "LowerMultiplicity")
			{  found = true; return LowerMultiplicity; }
			if (propertyName == "UpperMultiplicity")
			{  found = true; return UpperMultiplicity; }
			if (propertyName == "UpperMultiplicityIsInfinite")
			{  found = true; return UpperMultiplicityIsInfinite; }
			if (propertyName == "DestinationType")
			{  found = true; return DestinationType; }
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Origin")
			{ Origin = value as string; return true; }
			if (propertyName == "RequiresIndex")
			{ RequiresIndex = value as string; return true; }
			if (propertyName == "ElementCreation")
			{ ElementCreation = value as IApmcElementCreationEnum; return true; }
			if (propertyName == "LowerMultiplicity")
			{ LowerMultiplicity = value as string; return true; }
			if (propertyName == "UpperMultiplicity")
			{ UpperMultiplicity = value as string; return true; }
			if (propertyName == "UpperMultiplicityIsInfinite")
			{ UpperMultiplicityIsInfinite = value as string; return true; }
			if (propertyName == "DestinationType")
			{ DestinationType = value as string; return true; }
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{ ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{ LongName = null; if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{ Desc = null; if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{ AdminData = null; if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{ Introduction = null; if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{ Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
		 
			if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
			{ ElementCreation = null; return; }
		 
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region interface IXmlFormat
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (_origin != null)
			{
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Origin);
				xmlWriter.WriteEndElement();
			}
			if (_requiresIndex != null)
			{
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RequiresIndex);
				xmlWriter.WriteEndElement();
			}
			if (ElementCreation != null)
			{
				xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
				ElementCreation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_lowerMultiplicity != null)
			{
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(LowerMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicity != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UpperMultiplicity);
				xmlWriter.WriteEndElement();
			}
			if (_upperMultiplicityIsInfinite != null)
			{
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(UpperMultiplicityIsInfinite);
				xmlWriter.WriteEndElement();
			}
			if (_destinationType != null)
			{
				xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DestinationType);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
					Origin = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
					RequiresIndex = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
			{
				ElementCreation = CreateElementCreation();
				ElementCreation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
					LowerMultiplicity = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
					UpperMultiplicity = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
					UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
					DestinationType = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
		}

		#endregion
	}
}
