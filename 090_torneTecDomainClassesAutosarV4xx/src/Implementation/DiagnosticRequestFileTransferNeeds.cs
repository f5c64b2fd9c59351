//
// DO NOT MODIFY THIS FILE! IT IS AUTOMATICALLY CREATED! 
//

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    // ReSharper disable All

    public class DiagnosticRequestFileTransferNeeds : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestFileTransferNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
	
      #region Fields

	/// <summary>
	/// Stays null until the Audiences getter first runs, which creates the list; every later access
	/// returns that same instance.
	/// </summary>
	private IList<DiagnosticAudienceEnum> _audiences;
	private string _diagRequirement;
	private string _securityAccessLevel;
	private static ITypeDescriptor _typeDescriptor;
      #endregion

      public DiagnosticRequestFileTransferNeeds() : base()
      {
      }
      public DiagnosticRequestFileTransferNeeds(IAutosarObjectBase parent) : base(parent)
      {
      }
      public DiagnosticRequestFileTransferNeeds(string shortName) : base(shortName)
      {
      }

	
      #region Properties

		/// <summary>
		/// Has no setter, so callers change the audiences by editing the returned list;
		/// SetPropertyValue also clears and refills this same list instead of replacing it.
		/// </summary>
		public  IList<DiagnosticAudienceEnum> Audiences
		{
			get
			{
				if (_audiences == null)
				{
					_audiences = new List<DiagnosticAudienceEnum>();
				}
				return _audiences;
			}
		}		
		public  string DiagRequirement
		{
			get
			{
				return _diagRequirement;
			}
			set
			{
				// A failed facet check only submits a pattern-constraint message to the validator;
				// the value is still assigned, so invalid text is stored and later written to XML
				// unchanged.
				if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
				}
				_diagRequirement = value;
			}
		}		
		public  string SecurityAccessLevel
		{
			get
			{
				return _securityAccessLevel;
			}
			set
			{
				// The level is held as a string and checked against positive-integer facets, so a
				// value such as "abc" is reported to the validator but still stored.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
				}
				_securityAccessLevel = value;
			}
		}
		/// <summary>
		/// Searches only Desc, AdminData, Introduction and Annotations, in that order, and returns
		/// the first non-null match; ShortNameFragments and LongName are not searched, and null
		/// comes back when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject founded;
				if ((this.Desc != null))
				{
					founded = this.Desc[shortName];
					if ((founded != null))
					{
						return founded;
					}
				}
				if ((this.AdminData != null))
				{
					founded = this.AdminData[shortName];
					if ((founded != null))
					{
						return founded;
					}
				}
				if ((this.Introduction != null))
				{
					founded = this.Introduction[shortName];
					if ((founded != null))
					{
						return founded;
					}
				}
				founded = this.Annotations[shortName];
				if ((founded != null))
				{
					return founded;
				}
				return null;
			}
		}
      #endregion 
      /// <summary>
      /// A deleted object is skipped together with its whole subtree, and the visitor is not called
      /// for it.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         visitor.CurrentLevel++;//Increment CurrentLevel before child-elements to visit.
         
         // Each child is visited only while the raised level is within MaxLevel; for example,
         // starting at CurrentLevel 0 with MaxLevel 0, the level becomes 1 and 1 <= 0 fails, so
         // only this object itself is visited.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         
         // Restoring the level after the children means the caller's next sibling is visited at
         // the same depth as this object.
         visitor.CurrentLevel--;
      }
	  /// <summary>
	  /// Built on first read and then cached in the static field, so every instance shares one
	  /// descriptor.
	  /// </summary>
	  public static ITypeDescriptor TypeDescriptor
	  {
			get 
			{
				if (_typeDescriptor == null)
				{
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestFileTransferNeeds));
               _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS";
               _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferNeeds";
               _typeDescriptor.Description = "This meta-class indicates the existence of a service use case that involves UDS service 0x38, Request File Transfer.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					 _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The three property descriptors are not created here; they are looked up by name
               // in the diagnostic-capability-element interface descriptor and shared with it.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);

				}
				return _typeDescriptor;
			}
	  }

      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so a base property with the same name takes precedence; an
      /// unknown name leaves found false and returns null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
	  {
         object foundValue = null;
         foundValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return foundValue;
         }
		 	if (propertyName == "Audiences")
			{
				found = true;
				return Audiences;				
			}			
			if (propertyName == "DiagRequirement")
			{
				found = true;
				return DiagRequirement;				
			}			
			if (propertyName == "SecurityAccessLevel")
			{
				found = true;
				return SecurityAccessLevel;				
			}			
		 found = false;
		 return null;
	  }
		
	  /// <summary>
	  /// Returns true once a property is handled by the base class or by one of the three names
	  /// below, and false for any other name.
	  /// </summary>
	  public override bool SetPropertyValue(string propertyName, object value)
	  { 
	     if (base.SetPropertyValue(propertyName, value))
	     {
	        return true;
	     }
	     if (propertyName == "Audiences")
	     {
				// The list is cleared and then refilled, which keeps the same list instance; value
				// is expected to be an IEnumerable<DiagnosticAudienceEnum>, because its enumerator
				// is used directly.
				Audiences.Clear();
				IEnumerator<DiagnosticAudienceEnum> IEnumeratorOfDiagnosticAudienceEnum = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
				while(IEnumeratorOfDiagnosticAudienceEnum.MoveNext())
				{
					DiagnosticAudienceEnum item = IEnumeratorOfDiagnosticAudienceEnum.Current;
					Audiences.Add(item);
				}
              return true;
         }			if (propertyName == "DiagRequirement")
			{
              // A value that is not a string becomes null through the as cast; assigning through
              // the property also runs the facet check.
              DiagRequirement = value as string;
	        return true;				
			}			if (propertyName == "SecurityAccessLevel")
			{
              SecurityAccessLevel = value as string;
	        return true;				
			}
			return false;
	  }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has all of its own children removed, by calling DeleteChild with
            // null on it, and is flagged deleted before it is detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
              if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
            {
                LongName = null;
              if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
            {
                Desc = null;
              if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
            {
                AdminData = null;
              if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
            {
                Introduction = null;
              if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
              return;
            }
            // Reached only for a non-null object that matches none of the child slots, because the
            // null case returns in the Annotations branch.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

      /// <summary>
      /// These elements follow the base class's elements in a fixed order (AUDIENCES,
      /// DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL), which is the same order ReadElementsFromXml
      /// checks for them.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
			if (Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement(@"AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<DiagnosticAudienceEnum> IEnumeratorOfDiagnosticAudienceEnum = Audiences.GetEnumerator();
				while(IEnumeratorOfDiagnosticAudienceEnum.MoveNext())
				{
					DiagnosticAudienceEnum item = IEnumeratorOfDiagnosticAudienceEnum.Current;
					xmlWriter.WriteStartElement(@"AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
					// Underscores in the enum name become hyphens, so a member named A_B is
					// written as "A-B"; reading turns the hyphens back into underscores.
					xmlWriter.WriteString(item.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}		
			// The fields are tested rather than emptiness, so a null value leaves the element out,
			// while an empty string still writes an empty element.
			if (this._diagRequirement != null)
			{
				xmlWriter.WriteStartElement(@"DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DiagRequirement);
				xmlWriter.WriteEndElement();
			}		
			if (this._securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement(@"SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
      }
		
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]		
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCES"))
         {
			 if (!xmlReader.IsEmptyElement)
			 {
				// Moves from the AUDIENCES start tag to its first child node.
				xmlReader.Read();
				while (true)
				{
					if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUDIENCE"))
					{
						if (!xmlReader.IsEmptyElement)
						{
							xmlReader.Read();
				            DiagnosticAudienceEnum foundEnum;
							// Hyphens are turned back into underscores before parsing; text that
							// does not parse as a DiagnosticAudienceEnum is not added to the list.
							if (XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out foundEnum, this, "Audiences")) 
							{
								Audiences.Add(foundEnum);
							}
						}
						// Steps past the AUDIENCE end tag, or past an empty AUDIENCE
						// element.
						xmlReader.Read(); 
					}
					else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AUDIENCES"))
					{
						// The reader is left on the AUDIENCES end tag; the Read after the loop
						// steps past it.
						break; 
					}
					else
					{
						// Any node inside AUDIENCES other than an AUDIENCE element or the closing
						// tag is handed to HandleUnexpectedXmlNode.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES"); 
					}
				}
			 }	
			// Steps past the AUDIENCES end tag, or past an empty AUDIENCES element, so the reader
			// rests on the next sibling.
			xmlReader.Read(); 
        }		
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-REQUIREMENT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// CheckTextNode inspects the node the reader now rests on before its content
					// is read as text.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
					// Setting the value through the property means loaded text goes through the
					// same facet check as a value set in code.
					DiagRequirement = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past an empty element, which leaves a self-closing
				// element's value at null.
				xmlReader.Read(); 
        }
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
					// As with DiagRequirement, the text is stored even when it fails the
					// positive-integer check; the validator only receives a message.
					SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); 
        }
      }
   }
	
   // ReSharper restore All
   
}
