/*
 * Models an OBD monitor-service needs element. It holds validated string identifiers, a list of
 * audiences, an optional update kind with its own presence flag, and two object references that
 * are created lazily. The same properties can be reached directly, by name through
 * GetPropertyValue and SetPropertyValue, or through the static TypeDescriptor, which lists them in
 * the order the XML methods use. WriteElementsAsXml and ReadElementsFromXml handle these fields
 * after the base class's elements, in one fixed element order. Reading assigns through the
 * property setters, so loaded values are validated as well. AcceptVisitor walks the inherited
 * children plus both references, while DeleteChild and the indexer cover only the inherited
 * children.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml; 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{ 
  /// <summary>
  /// Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular on-board monitoring test supported by this component or module. (OBD Service 06).
  /// </summary>
  public class ObdMonitorServiceNeeds : AutosarIdentifiableObject, IObdMonitorServiceNeeds
  {
   
    #region Member variables
  
    /// <summary>
    /// Stays null until Audiences is first read; the getter then creates it, so callers never see a
    /// null list.
    /// </summary>
    private IList<DiagnosticAudienceEnum> _audiences;
    private string _diagRequirement;
    private string _securityAccessLevel;
    /// <summary>
    /// Created with this object as owner on first read of ApplicationDataTypeRef; there is no
    /// setter, so the instance is never replaced afterwards.
    /// </summary>
    private IApplicationDataTypeObjectRef _applicationDataTypeRef;
    private IDiagnosticEventNeedsObjectRef _eventNeedsRef;
    private string _onBoardMonitorId;
    private string _testId;
    private string _unitAndScalingId;
    /// <summary>
    /// Only meaningful while _hasUpdateKind is true, because the enum's default value cannot by
    /// itself mean "not set".
    /// </summary>
    private DiagnosticMonitorUpdateKindEnum _updateKind;
    /// <summary>
    /// Starts false, so UpdateKind throws until a value is assigned or this flag is set.
    /// </summary>
    private bool _hasUpdateKind = false;

    #endregion
    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
	public ObdMonitorServiceNeeds()
    { 
    }
    
    /// <summary>
    /// Constructor creating a parent object.
    /// </summary>
    public ObdMonitorServiceNeeds(IAutosarObjectBase parent)
        : base(parent)
    { 
    }

    /// <summary>
    /// Constructor creating a object with name.
    /// </summary>
    public ObdMonitorServiceNeeds(string shortName)
        : base(shortName)
    { 
  	}
    #endregion

    #region Properties
    	
    /// <summary>
    /// Specification of the audiences for which this diagnostic entity is intended or made accessible.This aggregation shall have at least one instance of the audience, otherwise this element becomes meaningless.If there is no known audience defined, the value "undefined" is used.
    /// </summary>
    public IList<DiagnosticAudienceEnum> Audiences
    {
      get 
	{ 
		// Lazy creation means an object that never uses audiences carries no list, yet reads and
		// adds still work.
		if(_audiences == null)
		{
		    _audiences = new List<DiagnosticAudienceEnum>();
		}
		return _audiences;
	}
    }
		
		
    /// <summary>
    /// Describes the requirements on a diagnostic capability element (e.g., OBD conformance requiring that a DTC is stored non-volatile).
    /// </summary>
    public string DiagRequirement
    {
      get
      {
        return _diagRequirement;
      } 
      set
      {
        // A failed check does not reject the value. It only reports a pattern-constraint message
        // with this element's path and the property name, and the assignment below still happens.
        if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagRequirement", value));
        }      
         _diagRequirement = value;
       }
    }
		
		
    /// <summary>
    /// Access level of the diagnostic entity.For semantics and values see SecurityAccessLevel for services.
    /// </summary>
    public string SecurityAccessLevel
    {
      get
      {
        return _securityAccessLevel;
      } 
      set
      {
        // The level is kept as a string even though the check is for a positive integer, so text
        // read from XML is stored unchanged whether or not it passes.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SecurityAccessLevel", value));
        }      
         // Stored even when the check above failed, so later reads return the invalid text.
         _securityAccessLevel = value;
       }
    }
    
    #region Object references
			
			
    /// <summary>
    /// Object reference to the ApplicationDataType object.
    /// </summary>
    public IApplicationDataTypeObjectRef ApplicationDataTypeRef 
    {
       get 
	{
	    // Reading the property is enough to create the reference object, so this getter never
	    // returns null.
	    if(_applicationDataTypeRef == null)
            {
                _applicationDataTypeRef = new ApplicationDataTypeObjectRef(this);
	    }
	    return _applicationDataTypeRef;
	}
    }

    /// <summary>
    /// Object reference to the eventNeeds object.
    /// </summary>
    public IDiagnosticEventNeedsObjectRef EventNeedsRef 
    {
       get 
	{
	    if(_eventNeedsRef == null)
            {
                _eventNeedsRef = new DiagnosticEventNeedsObjectRef(this);
	    }
	    return _eventNeedsRef;
	}
    }


    #endregion
           	
    /// <summary>
    /// Identification of the OBD On Board Monitor.
    /// </summary>
    public string OnBoardMonitorId
    {
      get
      {
        return _onBoardMonitorId;
      } 
      set
      {
        // Same rule as the other identifier setters: a failed check is reported to the validator
        // and the value is kept anyway.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "OnBoardMonitorId", value));
        }      
         _onBoardMonitorId = value;
       }
    }
		
		
    /// <summary>
    /// Identification of the OBD Test.
    /// </summary>
    public string TestId
    {
      get
      {
        return _testId;
      } 
      set
      {
        // Validation only reports; the string is kept as given, including null.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "TestId", value));
        }      
         _testId = value;
       }
    }
		
		
    /// <summary>
    /// Identification of the Unit and Scaling.
    /// </summary>
    public string UnitAndScalingId
    {
      get
      {
        return _unitAndScalingId;
      } 
      set
      {
        // Reported on failure, then stored regardless.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
            FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UnitAndScalingId", value));
        }      
         _unitAndScalingId = value;
       }
    }
    
    /// <summary>
    /// This attribute denotes, if the current monitor value is updated once per driving cycle (non-continuous) or periodically (continuous).
    /// </summary>
    public DiagnosticMonitorUpdateKindEnum UpdateKind
    {
      get
      {
         // Throws instead of returning a default, so callers must test HasUpdateKind first, as
         // GetPropertyValue and WriteElementsAsXml do.
         if (!HasUpdateKind)
         {
             throw new AutosarPropertyValueNotSetException("Getter for optional property 'ObdMonitorServiceNeeds.UpdateKind' failed. A value must be assigned first.");
         }
         return _updateKind;
      } 
      set
      {
         _updateKind = value;
         // Assigning a value is what marks the optional property as present.
         HasUpdateKind = true;
      }
    }
    
    /// <summary>
    /// Checks if 'UpdateKind' has a valid value.
    /// </summary>
    public bool HasUpdateKind
    {
      get
      {
        return _hasUpdateKind;
      }
      set
      {
        // Setting this to false hides the value without clearing _updateKind. Setting it to true
        // without an assignment exposes whatever _updateKind holds, initially the enum's default.
        _hasUpdateKind = value;
      }
    }

    #endregion 
    #region Implementations from AutosarObjectBase

    /// <summary>
    /// Indexer for easier access to the children and grandchildren of the object (without cross-links and cross-references).
    /// </summary>
    /// <param name="shortName">
    /// Short name of the requested model element.
    /// </param>
    /// <returns>
    /// Returns the requested model element or <c>null</c> if there is no existing element with this <paramref name="shortName"/>.
    /// </returns>    
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        IAutosarReferrableObject mdlElement;

         // Looks in Desc, then AdminData, then Introduction, then Annotations, and returns the
         // first match, so a name found earlier shadows the same name in a later part.
         if (Desc != null)
         {
             mdlElement = this.Desc[shortName];
             if (mdlElement != null)
             {
                return mdlElement;
             }
         }
         if (this.AdminData != null)
         {
             mdlElement = this.AdminData[shortName];
             if (mdlElement != null)
             {
                return mdlElement;
             }
         }
         if (this.Introduction != null)
         {
             mdlElement = this.Introduction[shortName];
             if (mdlElement != null)
             {
                return mdlElement;
             }
         }
         // Annotations is searched last, and a miss here ends the lookup with null; short name
         // fragments, the long name and the references are not searched.
         mdlElement = this.Annotations[shortName];
         if (mdlElement != null)
         {
           return mdlElement;
         }
         return null;
      }
    }
    
    #endregion

    #region Methods 
    #region Implementations from AutosarObject

    /// <summary>
    /// Called by accept methods of the visitor classes.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
		// A deleted object is neither visited nor descended into, so its whole subtree is hidden
		// from visitors.
		if (IsDeleted)
		{
		    return;
		} 
			
        visitor.Visit(this, role);
        // The level is raised before the children are visited. For example, a visitor at
        // CurrentLevel 0 with MaxLevel 0 visits this object, moves to level 1, and then skips
        // every child.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        {
            this.LongName.AcceptVisitor(visitor, "LongName");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        {
            this.Desc.AcceptVisitor(visitor, "Desc");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
        // Reading ApplicationDataTypeRef creates the reference if needed, so it is visited
        // whenever depth allows, even with no target set.
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.ApplicationDataTypeRef != null)
        {
            ApplicationDataTypeRef.AcceptVisitor(visitor, "ApplicationDataTypeRef");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel && this.EventNeedsRef != null)
        {
            EventNeedsRef.AcceptVisitor(visitor, "EventNeedsRef");
        }
      // Restores the level the caller had, so siblings visited after this object are checked
      // against the same depth.
      visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Gets <c>TypeDescriptor</c> information about the element type.
    /// </summary>
    /// <returns>
    /// Returns <c>TypeDescriptor</c>.
    /// </returns>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        /*
          Place the static declaration below, to avoid reference problems when initializing.
          */
          if (ObdMonitorServiceNeeds._typeDescriptor == null)
                {
			      // Built once on first access and kept in the static field; later calls return
			      // the same descriptor.
			      ObdMonitorServiceNeeds._typeDescriptor = new TypeDescriptor(typeof(ObdMonitorServiceNeeds));
			      _typeDescriptor.XsdName = @"OBD-MONITOR-SERVICE-NEEDS";
			      _typeDescriptor.QualifiedName = @"ObdMonitorServiceNeeds";
			      _typeDescriptor.Description = @"Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular on-board monitoring test supported by this component or module. (OBD Service 06).";
			      // Links to the parent descriptor so inherited properties can be found through
			      // the chain.
			      _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
			      _typeDescriptor.LifeCycleStatus = @"valid";
			
	             //---- TypeDescriptors of the implemented interfaces -----
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor);
                // Interface descriptors are added from the most specific to the most general.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
			
			    //---- Own PropertyDescriptors ----
			    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[@"Audiences"]);
			    // Reuses the descriptors held by the interface helpers instead of creating new
			    // ones. The list order matches the element order that WriteElementsAsXml writes
			    // and ReadElementsFromXml expects.
			    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[@"DiagRequirement"]);
			    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors[@"SecurityAccessLevel"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"ApplicationDataTypeRef"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"EventNeedsRef"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"OnBoardMonitorId"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"TestId"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"UnitAndScalingId"]);
			    _typeDescriptor.PropertyDescriptors.Add(IObdMonitorServiceNeedsHelper.TypeDescriptor.PropertyDescriptors[@"UpdateKind"]);

                }
            	return ObdMonitorServiceNeeds._typeDescriptor;
            }
        }

    /// <summary>
    /// Shared by all instances; stays null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the runtime type descriptor of the instance.
    /// </summary>
    /// <returns>
    /// Runtime type descriptor of the instance.
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance reports the same static descriptor.
      return ObdMonitorServiceNeeds.TypeDescriptor;
    }
        
    /// <summary>
    /// Gets the value of the given property.
    /// </summary>
    /// <param name="propertyName">
    /// Name of the property.
    /// </param>
    /// <param name="found">
    /// Flag to check if the property is available.
    /// </param>
    /// <returns>
    /// Value of the property or <c>null</c>.
    /// </returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the name first, so inherited properties resolve there and never reach
      // the checks below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
      return result;
      }
        // Names are compared with case-sensitive string equality, so "audiences" would not match.
        if(propertyName == "Audiences")
		{
                found = true;
                 return Audiences;
		}
        if(propertyName == "DiagRequirement")
		{
                found = true;
                 return DiagRequirement;
		}
        if(propertyName == "SecurityAccessLevel")
		{
                found = true;
                 return SecurityAccessLevel;
		}
        if(propertyName == "ApplicationDataTypeRef")
		{
                found = true;
                 // The getter creates the reference if needed, so this never yields null.
                 return ApplicationDataTypeRef;
		}
        if(propertyName == "EventNeedsRef")
		{
                found = true;
                 return EventNeedsRef;
		}
        if(propertyName == "OnBoardMonitorId")
		{
                found = true;
                 return OnBoardMonitorId;
		}
        if(propertyName == "TestId")
		{
                found = true;
                 return TestId;
		}
        if(propertyName == "UnitAndScalingId")
		{
                found = true;
                 return UnitAndScalingId;
		}
        if(propertyName == "UpdateKind")
		{
                found = true;
               // Returns null for an unset update kind instead of letting the getter throw.
               if (HasUpdateKind)
               {
                    return UpdateKind;
               }
               return null;
		}
          // found is false only when neither the base class nor this class knows the name.
          found = false;
          return null;
        }
        
        /// <summary>
		/// Sets the given property to the given value.
		/// </summary>
		/// <param name="propertyName">
		/// Name of the property.
		/// </param>
		/// <param name="value">
		/// New value of the property.
		/// </param>
		/// <returns>
		/// Indicates if the property could be set.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are set by the base class, and a true result ends the lookup
			// here.
			if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if(propertyName == "Audiences")
			{
                // Clears and refills the existing list instead of replacing it, so code holding
                // the list returned by Audiences sees the new contents.
                Audiences.Clear();
				foreach(DiagnosticAudienceEnum current in (value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>))
				{
				    Audiences.Add(current);
				}
                 return true;
			}
            if(propertyName == "DiagRequirement")
			{
                DiagRequirement = value as string;
                 return true;
			}
            if(propertyName == "SecurityAccessLevel")
			{
                SecurityAccessLevel = value as string;
                 return true;
			}
            if(propertyName == "ApplicationDataTypeRef")
			{
                // Reference properties cannot be replaced by name; their targets are changed
                // through the objects that ApplicationDataTypeRef and EventNeedsRef return.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ObdMonitorServiceNeeds.ApplicationDataTypeRef' is readonly.");
			}
            if(propertyName == "EventNeedsRef")
			{
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ObdMonitorServiceNeeds.EventNeedsRef' is readonly.");
			}
            if(propertyName == "OnBoardMonitorId")
			{
                OnBoardMonitorId = value as string;
                 return true;
			}
            if(propertyName == "TestId")
			{
                TestId = value as string;
                 return true;
			}
            if(propertyName == "UnitAndScalingId")
			{
                UnitAndScalingId = value as string;
                 return true;
			}
            if(propertyName == "UpdateKind")
			{
               // null means "unset": the presence flag is cleared and the stored enum value is
               // left as it was.
               if (value == null)
               {
                   HasUpdateKind = false;
                   return true;
               }
                // This is an unboxing cast, so a boxed value of another type, such as a string,
                // throws InvalidCastException.
                UpdateKind = (DiagnosticMonitorUpdateKindEnum)value;
                 return true;
			}
            // false tells the caller that neither this class nor its base knows the property name.
            return false ;
        }

    /// <summary>
    /// Deletes the given child from the object.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child first deletes all of its own children (null means all), and only then is it
        // marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // For a specific child, removal happens in the collection that holds it, and the method
        // returns right after that first match.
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
        return;
      }
      // Only a non-null object can get here, because the null case returns in the Annotations
      // branch.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the child elements and attributes.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first, so this class's elements follow them in schema
      // order.
      base.WriteElementsAsXml(xmlWriter);

      // Optional AUTOSAR references with multiplicity != 1
      if (Audiences.Count > 0)
      {
	    xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
        foreach(DiagnosticAudienceEnum current in Audiences)
        {
            xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in enum names become hyphens, so a member named A_B is written as "A-B";
            // reading applies the reverse replacement. An empty list writes no AUDIENCES element
            // at all.
            xmlWriter.WriteString(current.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
        }
        //close the parent element
     	xmlWriter.WriteEndElement();
      }

      // Optional AUTOSAR attribute
      if (this._diagRequirement != null)
      {
        // Presence is tested on the backing field, so null writes nothing while an empty string
        // still writes an empty element.
        xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.DiagRequirement);
        xmlWriter.WriteEndElement();
      }

      // Optional AUTOSAR attribute
      if (this._securityAccessLevel != null)
      {
        xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.SecurityAccessLevel);
        xmlWriter.WriteEndElement();
      }

      // Optional AUTOSAR reference
      if (this.ApplicationDataTypeRef != null && !string.IsNullOrEmpty(this.ApplicationDataTypeRef.TargetPath))
      {
        // The getter has already created the reference, so the null test passes; the TargetPath
        // test is what skips a reference that has no target.
        xmlWriter.WriteStartElement("APPLICATION-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.ApplicationDataTypeRef.WriteAsXml(xmlWriter);
        // closing end tag
        xmlWriter.WriteEndElement();
      }

      // Optional AUTOSAR reference
      if (this.EventNeedsRef != null && !string.IsNullOrEmpty(this.EventNeedsRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-NEEDS-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.EventNeedsRef.WriteAsXml(xmlWriter);
        // closing end tag
        xmlWriter.WriteEndElement();
      }

      // Mandatory AUTOSAR attribute
      if (this._onBoardMonitorId != null)
      {
        // An identifier left null writes no element, in the same way as the optional attributes.
        xmlWriter.WriteStartElement("ON-BOARD-MONITOR-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.OnBoardMonitorId);
        xmlWriter.WriteEndElement();
      }

      // Mandatory AUTOSAR attribute
      if (this._testId != null)
      {
        xmlWriter.WriteStartElement("TEST-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.TestId);
        xmlWriter.WriteEndElement();
      }

      // Mandatory AUTOSAR attribute
      if (this._unitAndScalingId != null)
      {
        xmlWriter.WriteStartElement("UNIT-AND-SCALING-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.UnitAndScalingId);
        xmlWriter.WriteEndElement();
      }

      // Optional AUTOSAR attribute
      if (this.HasUpdateKind)
      {
        xmlWriter.WriteStartElement("UPDATE-KIND", XmlFormatHelpers.ArNamespaceUrl);
        // Written with ToString() and no hyphen replacement, and ReadElementsFromXml parses it
        // back without replacement.
        xmlWriter.WriteString(this.UpdateKind.ToString());
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads child elements and attributes from the Xml reader. After the operation the reader is positioned on the end element.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {

      // After the base read, the reader sits on the next unread node. Each block below consumes
      // its element only if that element is next, so elements must come in this fixed order and a
      // missing one is simply skipped.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
      {
              // For <AUDIENCES/> there is nothing inside, and only the Read after this block runs.
              if (xmlReader.IsEmptyElement == false)
              {
                  // Moves from the AUDIENCES start tag to its first child, which the loop then
                  // examines.
                  xmlReader.Read();
            while (true)
            {
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
              {
                if (!xmlReader.IsEmptyElement)
                {
                  // Moves onto the text node. ReadContentAsString then consumes the text and
                  // leaves the reader on the AUDIENCE end tag.
                  xmlReader.Read();
                  DiagnosticAudienceEnum audience;
                  // Hyphens become underscores before parsing, so "A-B" is parsed as "A_B". A
                  // value that fails to parse is not added to the list.
                  if (Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out audience, this, "Audiences"))
                  {
                      Audiences.Add(audience);
                  }
                }
                // Moves past the AUDIENCE end tag, or past the whole element if it was empty, to
                // the next sibling.
                xmlReader.Read();
              }
              else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
              {
                // The loop ends only on the AUDIENCES end tag; the Read after the loop then moves
                // past it.
                break;  //leave while
              }
              else
              {
                // Any other node inside AUDIENCES is passed to the shared handler, with this
                // object and the element name for context.
                Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
              }
             } // while
           }
         // Moves past the AUDIENCES end tag, or past the empty element, so the next block sees the
         // following sibling.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  // The text node is checked before its content is read.
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
            	// Assigning through the property runs the pattern validation on the loaded text.
            	this.DiagRequirement = xmlReader.ReadContentAsString();
            }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
            	this.SecurityAccessLevel = xmlReader.ReadContentAsString();
            }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-DATA-TYPE-REF")
      {
		// The reference reads its own element; the Read that follows moves on to the next sibling.
		this.ApplicationDataTypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-NEEDS-REF")
      {
		this.EventNeedsRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ON-BOARD-MONITOR-ID")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ON-BOARD-MONITOR-ID");
            	// Goes through the setter, so a value that fails the positive-integer check is
            	// reported but still loaded.
            	this.OnBoardMonitorId = xmlReader.ReadContentAsString();
            }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEST-ID")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEST-ID");
            	this.TestId = xmlReader.ReadContentAsString();
            }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-AND-SCALING-ID")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UNIT-AND-SCALING-ID");
            	this.UnitAndScalingId = xmlReader.ReadContentAsString();
            }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-KIND")
      {
            if (xmlReader.IsEmptyElement == false)
            {
                  xmlReader.Read();
                  Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-KIND");
                  DiagnosticMonitorUpdateKindEnum updateKind;
                  // No hyphen replacement here, which matches the ToString() used when writing.
                  if (Foundation.XmlFormatUtilities.TryParseEnum<DiagnosticMonitorUpdateKindEnum>(xmlReader.ReadContentAsString(), out updateKind, this, "UpdateKind"))
                  {
                      // Only a successful parse sets the value and the presence flag; otherwise
                      // HasUpdateKind keeps its previous state.
                      this.UpdateKind = updateKind;
                  }
            }
        // Moves past the UPDATE-KIND end tag or empty element, leaving the reader after this
        // object's last known element.
        xmlReader.Read();
      }
           }

    #region Private methods


    #endregion 
    #endregion 
    #endregion 
  }
  #region Wrapper classes

  #endregion 

}
