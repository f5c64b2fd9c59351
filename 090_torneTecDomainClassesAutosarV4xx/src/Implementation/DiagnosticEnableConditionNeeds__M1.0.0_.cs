/*
 * Models a software component's need to set a diagnostic enable condition as an identifiable
 * AUTOSAR object with an audience list, two validated string values and an optional initial
 * acceptance status. Each value can be reached three ways that must stay in step: the typed
 * properties, the name-keyed GetPropertyValue/SetPropertyValue pair, and the XML reader and
 * writer. The XML methods handle the four values in one fixed element order, after the base
 * class's elements. The optional InitialStatus pairs its value with a HasInitialStatus flag, which
 * the getter, the name-keyed access and the writer all check. Short-name lookup, AcceptVisitor and
 * DeleteChild work on members inherited from the base rather than on these four values, and one
 * lazily built static type descriptor is shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   /// <summary>
   /// This meta-class represents the needs of a software-component to provide the capability to set an enable condition.
   ///</summary>
   /// <remarks>
   /// Class is splitted into Funnel (IDiagnosticEnableConditionNeeds) and Implementation (Implementation.DiagnosticEnableConditionNeeds) parts.
   ///</remarks>
   public class DiagnosticEnableConditionNeeds : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, IDiagnosticEnableConditionNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
   {
       #region Constructors 
 
       /// <summary>
       ///  Initializes a new instance of the DiagnosticEnableConditionNeeds class.
       ///</summary> 
       ///
       public DiagnosticEnableConditionNeeds()
       {
       }

       /// <summary>
       ///  Initializes a new instance of the DiagnosticEnableConditionNeeds class.
       ///</summary> 
       /// <param name="parent">The parent of this new instance.</param> 
       ///
       public DiagnosticEnableConditionNeeds(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
       {
       }

       /// <summary>
       ///  Initializes a new instance of the DiagnosticEnableConditionNeeds class, given the short name.
       ///</summary> 
       ///
       /// <param name="shortName">The short name of this autosar referrable object.</param>
       public DiagnosticEnableConditionNeeds(System.String shortName) : base(shortName)
       {
       }
       #endregion //Constructors 
 
       #region Properties 
 
       /// <summary>
       ///  Gets the Audiences property.
       ///</summary> 
       public global::System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum> Audiences
       {
           // Creates the list on first read, so this getter never returns null and callers can add
           // to it directly; the writer and the Audiences case of SetPropertyValue both rely on
           // that.
           get
           {
               if (this._audiences == null)
               {
                   this._audiences = new System.Collections.Generic.List<torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum>();
               }
               return _audiences;
           }
       }
       /// <summary>
       /// Stays null until Audiences is first read.
       /// </summary>
       private System.Collections.Generic.IList<global::torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum> _audiences;
 
       /// <summary>
       ///  Gets or sets the DiagRequirement property.
       ///</summary> 
       public string DiagRequirement
       {
           get
           {
               return this._diagRequirement;
           }
           set
           {
               // A value that fails the facet check is still stored on the next step: the setter
               // reports a pattern-constraint message to the validator and carries on, so text set
               // by name or read from XML is kept and written back out unchanged.
               if ( ! DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) )
                   global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(
                       this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                      this.ElementPath, "DiagRequirement", value));
  
               this._diagRequirement = value;
           }
       }
       private string _diagRequirement;
       /// <summary>
       ///  Gets or sets the SecurityAccessLevel property.
       ///</summary> 
       public string SecurityAccessLevel
       {
           get
           {
               return this._securityAccessLevel;
           }
           set
           {
               // The same report-then-store rule applies here; the level is held as a string, so a
               // value the positive-integer facet check rejects still ends up in
               // _securityAccessLevel and in the XML output.
               if ( ! DomainClassHelpers.CheckPositiveIntegerFacets(value) )
                   global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(
                       this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                                      this.ElementPath, "SecurityAccessLevel", value));
  
               this._securityAccessLevel = value;
           }
       }
       private string _securityAccessLevel;
       /// <summary>
       ///  Gets or sets the InitialStatus property.
       ///</summary> 
       public global::torneTec.DomainClasses.Autosar.V4xx.EventAcceptanceStatusEnum InitialStatus
       {
           get
           {
               // Reading before any value was assigned throws instead of returning the enum
               // default; GetPropertyValue and WriteElementsAsXml test HasInitialStatus first, so
               // they never reach this throw.
               if (!HasInitialStatus)
                   throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(@"Getter for optional property 'DiagnosticEnableConditionNeeds.InitialStatus' failed. A value must be assigned first.");
               return this._initialStatus;
           }
           set
           {
               this._initialStatus = value;
               // Assigning any value, including the enum's default, marks the property as present,
               // so it will be written out as INITIAL-STATUS.
               this.HasInitialStatus = true;
           }
       }
       private global::torneTec.DomainClasses.Autosar.V4xx.EventAcceptanceStatusEnum _initialStatus;
 
       /// <summary>
       /// Gets or sets whether the optional InitialStatus property exists.
       ///</summary> 
       public bool HasInitialStatus
       {
           get
           {
               return this._hasInitialStatus;
           }
           set
           {
               // Setting false hides the value without resetting _initialStatus; setting true
               // again makes the getter return whatever was last stored, or the enum default if
               // nothing ever was.
               this._hasInitialStatus = value;
           }
       }
       private bool _hasInitialStatus;
 
       /// <summary>
       /// Returns the object of a child search given the short name, otherwise null.
       /// </summary>
       /// <param name="shortName">The short name.</param>
       public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[System.String shortName] 
       {
           get
           {
               // Searches Desc, AdminData, Introduction and then Annotations, each through its own
               // short-name indexer, and returns the first non-null hit; null members are skipped,
               // and null comes back when none of them matches.
               global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject lObjectToSearch = null;
               if (this.Desc != null)
               {
            		lObjectToSearch = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Desc)[shortName];
            		if (lObjectToSearch != null)
            			return lObjectToSearch;
               }
               if (this.AdminData != null)
               {
                		lObjectToSearch = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
                		if (lObjectToSearch != null)
                			return lObjectToSearch;
               }
               if (this.Introduction != null)
               {
                		lObjectToSearch = ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Introduction)[shortName];
                		if (lObjectToSearch != null)
                			return lObjectToSearch;
               }
               lObjectToSearch = this.Annotations[shortName];
               if (lObjectToSearch != null)
               			return lObjectToSearch;
               return null;
            }
        }
       #endregion //Properties 
 
       #region Methods 
       /// <summary>
       ///  Takes a visitor.
       ///</summary> 
       public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
       {
           // A deleted object is neither visited nor walked into.
           if (this.IsDeleted) return;
           // The object itself is visited before the level is raised, so it is reported at the
           // caller's level and its children one level deeper.
           visitor.Visit<DiagnosticEnableConditionNeeds>(this, role);
              visitor.CurrentLevel++;
              // Each child is visited only while CurrentLevel is at most MaxLevel. For example,
              // starting at 0 with MaxLevel 0, the increment makes it 1 and no child is visited,
              // while MaxLevel 1 lets every present child through. Empty collections and null
              // members are skipped.
              if (visitor.CurrentLevel <= visitor.MaxLevel)
             if (this.ShortNameFragments.Count > 0)
                 ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
              if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.LongName != null)
                        ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
              if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Desc != null)
                        ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
              if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.AdminData != null)
                 ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
              if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.Introduction != null)
                        ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
              if (visitor.CurrentLevel <= visitor.MaxLevel)
             if (this.Annotations.Count > 0)
                 ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
              // Restores the caller's level, so siblings visited after this object are checked
              // against the same depth.
              visitor.CurrentLevel--;
       }

       #region Type descriptor 
 
       /// <summary>
       /// Shared by every instance and built once, on the first read of TypeDescriptor.
       /// </summary>
       private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
 
       #region Public type descriptor 
 
       /// <summary> 
       ///  Gets the type descriptor containing the meta-information of this class, that is the In-vehicle Data Model meta-model point.
       ///</summary> 
       public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
       {
           get
           {
               // Filled on first access only; later reads return the same object, so changing
               // these settings affects only what that first read builds.
               if (_typeDescriptor == null)
               {
                   _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticEnableConditionNeeds));
 
                   // sets metadata 
                   _typeDescriptor.XsdName = "DIAGNOSTIC-ENABLE-CONDITION-NEEDS";
                   // XsdName holds the XML element name in upper-case hyphenated form, while
                   // QualifiedName holds the class name.
                   _typeDescriptor.QualifiedName = "DiagnosticEnableConditionNeeds";
                   _typeDescriptor.Description = @"This meta-class represents the needs of a software-component to provide the capability to set an enable condition.";
 
                   // sets base 
                   _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
 
                   // sets misc 
                   _typeDescriptor.LifeCycleStatus = "valid";
 
                   // realized interfaces 
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionNeedsHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
 
                   // properties 
                   _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
                   // The property descriptors are not built here but taken by name from the helper
                   // descriptors of the interfaces that declare them: the diagnostic capability
                   // element provides Audiences, DiagRequirement and SecurityAccessLevel, and this
                   // class's own interface provides InitialStatus.
                   _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
                   _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionNeedsHelper.TypeDescriptor.PropertyDescriptors["InitialStatus"]);
               }
               return _typeDescriptor;
           }
       }
       #endregion //Public type descriptor 
       #endregion //Type descriptor 

       /// <summary>
       ///  Returns the type descriptor of this instance.
       ///</summary> 
       public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
       {
           // Returns the static descriptor, so every instance reports the same object whatever its
           // values.
           return TypeDescriptor;
       }

       /// <summary>
       ///  Gets the value of the property with name <paramref name="propertyName"/>.
       ///</summary> 
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
            // The base class gets the name first; if it recognises the name, its answer is
            // returned and the cases below are never tried.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;


           switch (propertyName)
           {
               case "Audiences":
                   found = true;
                   return this.Audiences;
               case "DiagRequirement":
                   found = true;
                   return this.DiagRequirement;
               case "SecurityAccessLevel":
                   found = true;
                   return this.SecurityAccessLevel;
               case "InitialStatus":
                   found = true;
                   // An unset InitialStatus yields null with found still true, so a caller can
                   // tell an unset optional value from an unknown name, which yields null with
                   // found false.
                   if (HasInitialStatus)
                   {
                       return this.InitialStatus;
                   }
                   return null;
           };
           found = false;
           return null;

       }
       /// <summary>
       ///  Sets the value of the property with name <paramref name="propertyName"/>.
       ///</summary> 
       public override bool SetPropertyValue(string propertyName, object value)
       {
           // Names the base class accepts are handled there; a false result from this method means
           // no class in the chain knows the name.
           if (base.SetPropertyValue(propertyName, value))
               return true;
           
           
           switch (propertyName)
           {
               case "Audiences":
                   // The list is cleared and then refilled, so it ends up holding exactly the
                   // items of the passed sequence, copied into the existing list rather than
                   // replacing it.
                   this.Audiences.Clear();
                   foreach (torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum item in value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum>)
                       this.Audiences.Add(item);
                   break;
               case "DiagRequirement":
                   // Goes through the validating setter, so a pattern-constraint message may be
                   // reported; a value that is not a string becomes null through the as cast. The
                   // same holds for SecurityAccessLevel below.
                   this.DiagRequirement = value as string;
                   break;
               case "SecurityAccessLevel":
                   this.SecurityAccessLevel = value as string;
                   break;
               case "InitialStatus":
                   // Null removes the optional value by clearing the flag; any other value is
                   // unboxed to EventAcceptanceStatusEnum, and assigning it sets the flag again.
                   if (value == null)
                   {
                        this.HasInitialStatus = false;
                        break;
                   }
                   this.InitialStatus = (torneTec.DomainClasses.Autosar.V4xx.EventAcceptanceStatusEnum)(value);
                   break;
               default:
                   return false;
           }
           return true;
       }

       /// <summary>
       ///  Delete the child 'objectToBeDeleted'.
       ///</summary> 
       public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
       {
           if (objectToBeDeleted != null)
           {
              // Passing null asks the child to delete all of its children. In this class, that
              // makes every branch below true, and each one runs, so every child is cleared.
              objectToBeDeleted.DeleteChild(null);
              // The flag is set before the membership checks below, so it is already set whichever
              // branch matches, and also when the final throw is reached.
              objectToBeDeleted.IsDeleted = true;
           }
           // A null argument deletes every child: each branch below runs for it, and only the last one returns.
           if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
           {
               ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return;
           }
           // For a non-null argument, each check compares by reference, and the first matching
           // member is cleared before returning; for null, each of these members is set to null in
           // turn.
           if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
           {
               this.LongName = null; if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
           {
               this.Desc = null; if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
           {
               this.AdminData = null; if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
           {
               this.Introduction = null; if (objectToBeDeleted != null) return;
           }
           // This branch returns for null too, so a null argument never reaches the throw; no
           // branch touches Audiences, DiagRequirement, SecurityAccessLevel or InitialStatus.
           if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
           {
               ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted); return;
           }
           // Reached only for a non-null object that matches none of the members above.
           throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }

       #region XML Format 
       /// <summary>
       ///  Writes the xml elements of this instance to an Xml file.
       ///</summary> 
       /// <param name="xmlWriter">The Xml writer.</param>
       public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
       {
           // Inherited elements are written first; the four below follow in the order AUDIENCES,
           // DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL, INITIAL-STATUS, which is the order
           // ReadElementsFromXml expects.
           base.WriteElementsAsXml(xmlWriter);
           // An empty list writes no AUDIENCES element at all, so reading the output back leaves
           // Audiences empty.
           if (this.Audiences.Count > 0)
           {
               xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
               foreach (torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum item in this.Audiences)
               {
                   xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
                   // Enum names are written with underscores turned into hyphens, so a member
                   // named A_B becomes the text A-B; the reader reverses this.
                   xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           // A null value writes nothing, so it is still null after a write and read round trip.
           if (this._diagRequirement != null)
           {
                   xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
                   xmlWriter.WriteString(DiagRequirement);
                   xmlWriter.WriteEndElement();
           }
           if (this._securityAccessLevel != null)
           {
                   xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
                   xmlWriter.WriteString(SecurityAccessLevel);
                   xmlWriter.WriteEndElement();
           }
           // An element is written only when the flag is set, so an unset status is left out
           // rather than written as the enum default.
           if (HasInitialStatus)
            {
                xmlWriter.WriteStartElement("INITIAL-STATUS", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(InitialStatus.ToString().Replace("_", "-"));
               xmlWriter.WriteEndElement();
           }
       }
 
       /// <summary>
       ///  Reads the xml elements of this instance from an Xml file.
       ///</summary> 
       /// <param name="xmlReader">The Xml reader.</param>
       public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
       {
           // Each block below handles its element only if the reader stands on it after the
           // previous step, so the elements must appear in this order; an element out of order is
           // left for the caller.
           base.ReadElementsFromXml(xmlReader);
           if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                        xmlReader.LocalName == "AUDIENCES") 
           {
               // An empty AUDIENCES element has no children; the Read after this block moves past
               // it.
               if (!xmlReader.IsEmptyElement) 
               {
                   // Moves onto the first child. The loop below consumes AUDIENCE elements until
                   // the closing AUDIENCES tag and hands any other node to
                   // HandleUnexpectedXmlNode.
                   xmlReader.Read();
                   while (true)
                   {
                       if(xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                        xmlReader.LocalName == "AUDIENCE") 
                       {
                           if (!xmlReader.IsEmptyElement)
                           {
                               xmlReader.Read();
                               torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum _AudiencesValue;
                               // Hyphens are turned back into underscores to match the enum member
                               // names, and values that TryParseEnum rejects are not added. Parsed
                               // values are appended to whatever Audiences already holds.
                               if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.DiagnosticAudienceEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _AudiencesValue, this, "Audiences"))
                                   Audiences.Add(_AudiencesValue);
                           }
                           // After ReadContentAsString the reader stands on the AUDIENCE end tag;
                           // this Read moves past it, or past the element itself when it was
                           // empty.
                           xmlReader.Read();
                       }
                       else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
                           break;
                       else
                           global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                   }
               }
               // Moves past the closing AUDIENCES tag, or past the empty element, so the next
               // block sees the following sibling.
               xmlReader.Read();
           }
           if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                        xmlReader.LocalName == "DIAG-REQUIREMENT") 
           {
               if (!xmlReader.IsEmptyElement) 
               {
                   xmlReader.Read();
                   global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
                   // Assigned through the setter, so facet validation and its message happen
                   // during reading too.
                   DiagRequirement = xmlReader.ReadContentAsString();
               }
               // Moves past the end tag after the text, or past an empty element, which leaves
               // DiagRequirement as it was.
               xmlReader.Read();
           }
           if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                        xmlReader.LocalName == "SECURITY-ACCESS-LEVEL") 
           {
               if (!xmlReader.IsEmptyElement) 
               {
                   xmlReader.Read();
                   global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
                   SecurityAccessLevel = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
                        xmlReader.LocalName == "INITIAL-STATUS") 
           {
               // An empty INITIAL-STATUS element leaves HasInitialStatus unchanged. A value that
               // TryParseEnum rejects does the same, because InitialStatus is assigned only on
               // success, and that assignment is what sets the flag.
               if (!xmlReader.IsEmptyElement) 
               {
                   xmlReader.Read();
                   global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-STATUS");
                   torneTec.DomainClasses.Autosar.V4xx.EventAcceptanceStatusEnum _InitialStatusValue;
                   if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.EventAcceptanceStatusEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _InitialStatusValue, this, "InitialStatus"))
                       InitialStatus = _InitialStatusValue;
               }
               xmlReader.Read();
           }
       }
       #endregion //XML Format 
       #endregion //Methods 
   }
}
