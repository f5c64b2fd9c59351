/*
 * Maps a service-needs element onto AUTOSAR XML and exposes it to generic tooling. It holds a list
 * of audience enum values and two validated strings. Element names and property names drive
 * reading and writing, and the static type descriptor advertises the three properties. Child
 * lookup, visiting and deletion cover the documentation children held by the base class:
 * ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations. Each read and write
 * override calls the base first, so base-class content always comes before this class's own
 * elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the needs of a software-component to provide the capability to set a clear condition. [LifeCycleStatus = REMOVED!!!]
    /// This is the implementation class of the meta-class DiagnosticClearConditionNeeds in the Autosar4.0.x technology domain.
    /// </summary>
    public class DiagnosticClearConditionNeeds: AutosarIdentifiableObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, IDiagnosticClearConditionNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds 
    {

        /// <summary>
        /// Starts as null and is created on the first read of Audiences, so callers always receive
        /// a list and never null.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        private string _diagRequirement;
        private string _securityAccessLevel;

        /// <summary>
        /// Class constructor { } 
        /// </summary>
        public DiagnosticClearConditionNeeds()
            {} 

        /// <summary>
        /// Class constructor { IAutosarObjectBase parent } 
        /// </summary>
        /// <param name="parent"></param>
        public DiagnosticClearConditionNeeds(IAutosarObjectBase parent)
            :base (parent)
            {}

        /// <summary>
        /// Class constructor { String shortName } 
        /// </summary>
        /// <param name="shortName"></param>
        public DiagnosticClearConditionNeeds(String shortName)
            :base (shortName)
            {}


        #region Properties

        /// <summary>
        /// Defines the diagnostic ports access of the diagnostic clear condition.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences  
        { 
            get 
            {
                // Lazy creation means an object with no audiences allocates nothing until the list
                // is touched. Later calls return the same instance, so edits made through the
                // returned list change this object.
                if (_audiences == null)
                {
                	_audiences = new List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        } 
        // implements IDiagnosticCapabilityElement.Audiences
        // tag "Ordering"
        // tag "xml.name" = "AUDIENCES"



        /// <summary>
        /// Diagnostic requirement.
        /// </summary>
        public string DiagRequirement  
        {
            get
            {
                return _diagRequirement;
            }
            set
            {
                // A value that fails the facet check is reported to the validator but is still
                // stored. Invalid input therefore survives into the model and into written XML,
                // and only the submitted message records the problem.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                   Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
                }
                   _diagRequirement = value;
            }
        }
        // implements IDiagnosticCapabilityElement.DiagRequirement
        // tag "Ordering"
        // tag "xml.name" = "DIAG-REQUIREMENT"	 

        /// <summary>
        /// Access level needed to access the service.
        /// </summary>
        public string SecurityAccessLevel  
        {
            get
            {
                return _securityAccessLevel;
            }
            set
            {
                // Same pattern as DiagRequirement: the positive-integer facet check only submits a
                // pattern-constraint message, and the assignment below always runs.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                   Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
                }
                   _securityAccessLevel = value;
            }
        }
        // implements IDiagnosticCapabilityElement.SecurityAccessLevel
        // tag "Ordering"
        // tag "xml.name" = "SECURITY-ACCESS-LEVEL"
        #endregion


        #region Index Access Property

        /// <summary>
        /// Retrieves a child by his ShortName.
        /// </summary>
        /// <param name="shortName">The ShortName of the model element.</param>
        override public IAutosarReferrableObject this[string shortName]  
        {  
            // Searches the children in a fixed order: Desc, AdminData, Introduction, then
            // Annotations. The first non-null hit is returned, so when two children know the same
            // short name, the earlier one in this order wins. Null means no match was found.
            get 
            {
            IAutosarReferrableObject child; 

            if (Desc != null)
            {
                child = ((IAutosarObject)Desc)[shortName];
                if (child != null)
                {
                    return child;
                }
            }

            if (AdminData != null)
            {
                child = ((IAutosarObject)AdminData)[shortName];
                if (child != null)
                {
                    return child;
                }
            }

            if (Introduction != null)
            {
                child = ((IAutosarObject)Introduction)[shortName];
                if (child != null)
                {
                    return child;
                }
            }
 
            child = Annotations[shortName];
                if(child != null)
                {
                    return child;
                }
 
            return null;
            }
        }
        #endregion


        #region Custom Methods

        /// <summary>
        /// Call-back method to support the visitor pattern.  
        /// </summary>
        /// <param name="visitor"> concrete visitor </param>
		/// <param name="role"> role </param>
        public override void AcceptVisitor(IVisitor visitor, string role=null) 
        { 
        
            if(IsDeleted)
            {
                return;
            } 
            
            // The element itself is visited at the caller's level, before the level is raised for
            // its children.
            visitor.Visit(this, role); 
            // Children are visited one level deeper and only while CurrentLevel stays within
            // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the element is visited,
            // the level becomes 1, every child test fails, and the level drops back to 0.
            visitor.CurrentLevel++; 
            if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            { 
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); 
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != default(IMultilanguageLongName))
            { 
                LongName.AcceptVisitor(visitor, "LongName"); 
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != default(IMultilanguageOverviewParagraph))
            { 
                Desc.AcceptVisitor(visitor, "Desc"); 
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != default(IAdminData))
            { 
                AdminData.AcceptVisitor(visitor, "AdminData"); 
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != default(IDocumentation))
            { 
                Introduction.AcceptVisitor(visitor, "Introduction"); 
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            { 
                Annotations.AcceptVisitor(visitor, "Annotations"); 
            }
            // Restoring the level is required so that siblings visited afterwards by the same
            // visitor start at the correct depth.
            visitor.CurrentLevel--; 
 
        }
		#endregion

		#region TypeDescriptor

		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor;
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in a static field, so all instances share one
				// descriptor. It chains to the AutosarIdentifiableObject descriptor as its base
				// type.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearConditionNeeds));
					_typeDescriptor.XsdName = "DIAGNOSTIC-CLEAR-CONDITION-NEEDS"; 
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionNeeds";
					_typeDescriptor.Description = @"This meta-class represents the needs of a software-component to provide the capability to set a clear condition. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor; 
					// Marks the meta-class as removed from the schema, which matches the notice
					// repeated in the description string.
					_typeDescriptor.LifeCycleStatus = "removed";
                
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                
					// The three property descriptors are reused from the
					// IDiagnosticCapabilityElement helper, not created here, so their metadata is
					// shared with that interface's descriptor.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticClearConditionNeeds.TypeDescriptor;
		}
		#endregion
		#endregion

        #region Generic Property Access Helpers

        /// <summary>
		/// Used by PersistenceLayer and other components to get the value of the given property by providing the property's name.
		/// </summary>
		/// <param name="propertyName">Name of the property that value shall be returned for.</param>
		/// <param name="found">True if the property is known by this object.</param>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a name known to the base never reaches
			// the switch below.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch ( propertyName )
			{
				case "Audiences":
				{
					found = true;
					// Returns the live list, not a copy, and creates it if needed.
					return Audiences;
				}
				case "DiagRequirement":
				{
					found = true;
					return DiagRequirement;
				}
				case "SecurityAccessLevel":
				{
					found = true;
					return SecurityAccessLevel;
				}

				default:
				{
					found = false;
					return null;
				}
			}
		}
		/// <summary>
		/// Used by PersistenceLayer and other components to set the value of a property by providing the property's name.
		/// </summary>
		/// <param name="propertyName">Name of the property that value shall been set.</param>
		/// <param name="value">Value to be set for the property.</param>
		/// <returns>Returns true if the given property is known, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch ( propertyName )
			{
				case "Audiences":
				{
					// The existing list is emptied and refilled item by item, so holders of the
					// list see the new contents. The value must be enumerable as
					// DiagnosticAudienceEnum items.
					Audiences.Clear();
					var collection = (value as IEnumerable<DiagnosticAudienceEnum>);
					foreach (DiagnosticAudienceEnum item in collection)
					{
						Audiences.Add(item);
					}
					return true;
				}
				case "DiagRequirement":
				{
					// A non-string value becomes null through the as-cast, and null is then passed
					// through the validating setter.
					DiagRequirement = value as string;
					return true;
				}
				case "SecurityAccessLevel":
				{
					SecurityAccessLevel = value as string;
					return true;
				}

				default:
				{
					return false;
				}
			}
		}
		#endregion


		#region Override methods

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    if (objectToBeDeleted != null)
		    {
		        // The child is first told to delete all of its own children by receiving a null
		        // argument, and is then flagged as deleted. The removal therefore cascades down
		        // the whole subtree.
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
		    }

		    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
		    if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
		    {
		        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
		    {
		        this.LongName    = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
		    {
		        this.Desc    = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
		    {
		        this.AdminData    = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
		    {
		        this.Introduction    = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
		    {
		        this.Annotations.DeleteChild(objectToBeDeleted);
		    }

		    else
		    {
		        // Reached only for a non-null object that matched none of the child slots checked
		        // above.
		        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		    }
		} 
		#endregion

        #region Xml Format


        #region Reader & Writer
        /// <summary>
        /// Writes the artop representation of this object's elements into the given XmlWriter. (no public use)
        /// </summary>
        /// <param name="xmlWriter">the artop formated XmlWriter</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) 
        { 
            base.WriteElementsAsXml(xmlWriter);
	
            // An empty list writes no AUDIENCES wrapper at all. A list is read back empty either
            // way.
            if(Audiences.Count > 0)
            { 
                 xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var __singleItem in Audiences)
                    { 
                 xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl); 
                // Enum names are written with underscores turned into hyphens, so a member named
                // X_Y is written as X-Y. The reader reverses this conversion.
                xmlWriter.WriteString(__singleItem.ToString().Replace("_","-")); 
                 xmlWriter.WriteEndElement();
                    }
                 xmlWriter.WriteEndElement();
            }

            // The fields are tested directly, so only null suppresses an element. An empty string
            // still writes an empty DIAG-REQUIREMENT element.
            if(_diagRequirement != null)
            { 
                 xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl); 
                xmlWriter.WriteString(DiagRequirement); 
                 xmlWriter.WriteEndElement();
            }

            if(_securityAccessLevel != null)
            { 
                 xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl); 
                xmlWriter.WriteString(SecurityAccessLevel); 
                 xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the elements of the artop representation from the given XmlReader and sets this object's attributes accordingly. (no public use)
        /// </summary>
        /// <param name="xmlReader">the artop formated XmlReader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) 
        { 
            base.ReadElementsFromXml(xmlReader);
	
            // Elements are consumed strictly in the order AUDIENCES, DIAG-REQUIREMENT,
            // SECURITY-ACCESS-LEVEL. Each block leaves the reader on the next sibling node, which
            // is then tested by the following block.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the AUDIENCES start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
			            if (xmlReader.NodeType == XmlNodeType.Element
			                && xmlReader.LocalName == "AUDIENCE")
			            {
			                if (!xmlReader.IsEmptyElement)
			                {
			                    // Moves onto the text content of AUDIENCE. ReadContentAsString
			                    // then consumes that text and stops at the closing tag.
			                    xmlReader.Read();
			                    DiagnosticAudienceEnum intermediate;
			                    // Hyphens are converted back to underscores before parsing. Values
			                    // that fail to parse are not added, and parsed values are appended
			                    // to whatever the list already holds.
			                    if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out intermediate, this, "Audiences")) 
			                        { 
			              		        this.Audiences.Add(intermediate);
			              		    }
			                }
			              		// Advances past the AUDIENCE end tag, or past an empty AUDIENCE
			              		// element, to reach the next sibling.
			              		xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
			            {
			                break;
			            }
			            else
			            {
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
			            }
			       }
                }
                // Moves past the AUDIENCES end tag, or past an empty AUDIENCES element, so the
                // DIAG-REQUIREMENT check sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
			        // Assigns through the property, so text read from XML goes through the same
			        // facet check as values set in code.
			        this.DiagRequirement = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
			        this.SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

        }
        #endregion
		#endregion
  }
}
