using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents the ecu internal configuration of an OBD service. 
   /// </summary>
   public class ObdPidServiceNeeds : AutosarIdentifiableObject, IObdPidServiceNeeds, IDiagnosticCapabilityElement
   {
      #region constructors
      /// <summary>
      ///  The static constructor must be here to force generation
      ///  of static TypeDescriptor in all derived classes.
      /// </summary>
      static ObdPidServiceNeeds()
      {
      }

      /// <summary>
      /// Constructor for this class
      /// </summary>
      public ObdPidServiceNeeds()
      {
      }

      /// <summary>
      /// Constructor for this class
      /// </summary>
      /// <param name="parent">Parent for this instance</param>
      public ObdPidServiceNeeds(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Constructor for this class
      /// </summary>
      /// <param name="shortName">The short name for this instance</param>
      public ObdPidServiceNeeds(string shortName)
         :base(shortName)
      {
      }

      #endregion
      #region members

      /// <summary>
      /// The audiences for which the diagnostic capability is intended. ['DIAG_COMPONENT'-ECU test automation sessions, 'DIAG_TESTER'-Diagnostic testers like in production line, 'DIAG_OBDTESTER'-Legislated On-Board-Diagnosis testers, 'DIAG_TALKER'-Talkers communicating with the diagnostic jobs; gateways/proxies, 'DIAG_TRANSPORTER'-Programming and flashing tools, 'FIELD_USER'-Expert customer and vehicle-fleet maintenance engineers]
      /// </summary>
      private IList<DiagnosticAudienceEnum> _audiences;

      /// <summary>
      /// The diagnostic requirement to reference the respective requirements linked in the associated requirements tracing matrix. SR is the short name of referenced requirement. See DIAG R7 Manual for the pattern. Not yet implemented.
      /// </summary>
      private String _diagRequirement;

      /// <summary>
      /// The security access level. ['0'-No security level, '>0'-Priority of the security level]
      /// </summary>
      private String _securityAccessLevel;

      /// <summary>
      /// Length of the return value in bytes.
      /// </summary>
      private String _dataLength;

      /// <summary>
      /// The internal standardized OBD id of the PID (Diagnostic Parameter ID).
      /// </summary>
      private String _parameterId;

      /// <summary>
      /// ISO standard to which the OBD element needs to be conformant: SAEJ1979:1997; SAEJ2177:1996; ISO15031-5:2011; ISO15031-6:2008
      /// </summary>
      private String _standard;

      /// <summary>
      /// Is initialized in static constructor
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region properties
      /// <summary>
      /// The audiences for which the diagnostic capability is intended.
      /// The tag is not set in case of no explicit setting.
      /// </summary>
      public IList<DiagnosticAudienceEnum /* enum:DIAG-COMPONENT; enum:DIAG-TESTER; enum:DIAG-OBDTESTER; enum:DIAG-TALKER; enum:DIAG-TRANSPORTER; enum:FIELD-USER; */> Audiences 
      { 
         get
         {
            // Created lazily, so the getter never returns null. Reading the property, including
            // from WriteElementsAsXml, creates an empty list.
            if (_audiences == null)
            {
               _audiences = new List<DiagnosticAudienceEnum>();
            }
            return _audiences; 
         }
      }
      /// <summary>
      /// The diagnostic requirement to reference the respective requirements linked in the associated requirements tracing matrix.
      /// SR is the short name of referenced requirement.
      /// 
      /// See DIAG R7 Manual for the pattern.
      /// Not yet implemented.
      /// </summary>
      public String DiagRequirement 
      { 
         get
         {
            return _diagRequirement;
         }
         set
         {
            // A value that fails the check is still stored. The failure is only reported to the
            // validator, so the model can hold and write back invalid data read from a file.
            if (DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, 
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value, null));
            }
            _diagRequirement = value;
         }
      }
      /// <summary>
      /// The security access level.
      /// 
      /// 0: No security level.
      /// &gt;0: Priority of the security level.
      /// </summary>
      public String SecurityAccessLevel 
      { 
         get
         {
            return _securityAccessLevel;
         }
         set
         {
            // Same rule as DiagRequirement: the value is stored even when the positive-integer
            // check fails, with only a validator message.
            if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, 
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value, null));
            }
            _securityAccessLevel = value;
         }
      }
      /// <summary>
      /// Length of the return value in bytes.
      /// </summary>
      public String DataLength 
      { 
         get
         {
            return _dataLength;
         }
         set
         {
            if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, 
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DataLength", value, null));
            }
            _dataLength = value;
         }
      }
      /// <summary>
      /// The internal standardized OBD id of the PID (Diagnostic Parameter
      /// ID).
      /// </summary>
      public String ParameterId 
      { 
         get
         {
            return _parameterId;
         }
         set
         {
            if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
            {
               FoundationMain.Validator.SubmitMessage(this, 
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ParameterId", value, null));
            }
            _parameterId = value;
         }
      }
      /// <summary>
      /// ISO standard to which the OBD element needs to be conformant: SAEJ1979:1997;
      /// SAEJ2177:1996; ISO15031-5:2011; ISO15031-6:2008
      /// </summary>
      public String Standard 
      { 
         get
         {
            return _standard;
         }
         // Standard has no facet check; any string is stored as is.
         set
         {
            _standard = value;
         }
      }
      /// <summary>
      /// Meta-model version independent lookup of <see cref="IAutosarReferrableObject"/> by its short name.
      /// </summary>
      /// <param name="shortName">Short name to search for</param>
      /// <returns>Instance with the specified short name or null if none was found</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            //Prior to Autosar 3.1.4 LongName was also a regular children of type IAutosarReferrableObject.
            //Null is returned because this is handled by a dedicated property.

            if (this.Desc != null)
            {
               IAutosarReferrableObject result = this.Desc[shortName];
               if (result != null)
                  return result;
            }
            if (this.AdminData != null)
            {
               IAutosarReferrableObject result = this.AdminData[shortName];
               if (result != null)
                  return result;
            }
            if (this.Introduction != null)
            {
               IAutosarReferrableObject result = this.Introduction[shortName];
               if (result != null)
                  return result;
            }
            // Annotations is used without a null check, unlike Desc, AdminData and Introduction.
            // Children are searched in this fixed order, so the first match wins when short names
            // repeat.
            IAutosarReferrableObject result2 = this.Annotations[shortName];
            if (result2 != null)
               return result2;
            return null;
         }
      }
      #endregion

      #region methods
      /// <summary>
      /// <see cref="IAutosarObject.AcceptVisitor(IVisitor, string)"/>
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
         // The level is raised once for all children and lowered at the end, so every child is
         // visited at depth CurrentLevel + 1. Each child checks MaxLevel itself because a visit
         // may change the level.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (ShortNameFragments.Count > 0) 
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (LongName != null) 
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (Desc != null) 
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (this.AdminData != null) 
               ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (Introduction != null) 
               ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel)
            if (Annotations.Count > 0) 
               ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

         // Must stay balanced with the increment above, or sibling objects visited later see the
         // wrong depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Get the type descriptor for this class
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first use, not in the static constructor. There is no lock, so concurrent
            // first calls may each build a descriptor and one of them replaces the other.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ObdPidServiceNeeds));
               _typeDescriptor.XsdName = "OBD-PID-SERVICE-NEEDS";
               _typeDescriptor.QualifiedName = "ObdPidServiceNeeds"; //don't use GetName but the exact name of the class
               _typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Services in relation to a particular PID (parameter identifier) which is supported by this component or module. In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).";
               // The base descriptor has to be set so that inherited properties can be found
               // through it; only the properties declared here are added below.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors come from the interface helpers that declare them, so these
               // keys have to match the names registered there exactly.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
               _typeDescriptor.PropertyDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLength"]);
               _typeDescriptor.PropertyDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["ParameterId"]);
               _typeDescriptor.PropertyDescriptors.Add(IObdPidServiceNeedsHelper.TypeDescriptor.PropertyDescriptors["Standard"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Instance based access to the type descriptor
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value from property with name propertyName (relative to this instance)
      /// </summary>
      /// <param name="propertyName">Name of the property relative to this instance</param>
      /// <param name="found">true, if the property could be found</param>
      /// <returns>The indexer value for classes implementing IList else property value</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are tried first; a name handled by the base class never reaches
         // the checks below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return result;
         if (propertyName == "Audiences") { found = true; return this.Audiences; }
         if (propertyName == "DiagRequirement") { found = true; return this.DiagRequirement; }
         if (propertyName == "SecurityAccessLevel") { found = true; return this.SecurityAccessLevel; }
         if (propertyName == "DataLength") { found = true; return this.DataLength; }
         if (propertyName == "ParameterId") { found = true; return this.ParameterId; }
         if (propertyName == "Standard") { found = true; return this.Standard; }
         // Reset explicitly, because base.GetPropertyValue may have changed the ref flag.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value (relativePath is this instance)
      /// </summary>
      /// <param name="propertyName">Name of the property to set</param>
      /// <param name="value">The value to set</param>
      /// <returns>true if the property could be found and was set</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence, the same order as in GetPropertyValue.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         // A value that is not an IEnumerable of DiagnosticAudienceEnum makes the foreach throw, and
         // the list has already been cleared at that point.
         if (propertyName == "Audiences") 
         {  
            // Audiences has no setter, so the list is refilled in place; any caller holding the
            // list reference sees the new contents.
            Audiences.Clear();
            foreach (DiagnosticAudienceEnum item in (value as System.Collections.Generic.IEnumerable<DiagnosticAudienceEnum>))
            {
               Audiences.Add(item);
            }
            return true;
         }
         // A value of the wrong type becomes null through "as", and the property setter then
         // validates null.
         if (propertyName == "DiagRequirement") { DiagRequirement = value as String; return true; }
         if (propertyName == "SecurityAccessLevel") { SecurityAccessLevel = value as String; return true; }
         if (propertyName == "DataLength") { DataLength = value as String; return true; }
         if (propertyName == "ParameterId") { ParameterId = value as String; return true; }
         if (propertyName == "Standard") { Standard = value as String; return true; }
         return false;
      }

      /// <summary>
      /// Call this method to delete this instance. For internal use only.
      /// This method might leave this instance in an inconsistent state, it should not be
      /// used anymore after having called this method.
      /// </summary>
      /// <param name="objectToBeDeleted">AutosarObject to be deleted</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child is told to delete its own children (null argument) and is flagged deleted
            // before it is unlinked from this parent, so visitors skip it even if a reference to
            // it survives.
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
         // Reached only when a non-null object matches none of the children; a null argument
         // always returns earlier through the ShortNameFragments branch.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      /// <summary>
      /// <see cref="IXmlFormat.WriteElementsAsXml"/>
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Inherited elements are written first, and the order below matches the order
         // ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         // An empty audience list writes no AUDIENCES element at all, so "not set" and "set to
         // nothing" look the same after a round trip.
         if (Audiences.Count > 0)
         {
            xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (DiagnosticAudienceEnum item in Audiences)
            {
               xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
               // The reverse of the read mapping: DIAG_OBDTESTER is written as "DIAG-OBDTESTER".
               xmlWriter.WriteString(item.ToString().Replace("_", "-"));
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The backing fields, not the properties, decide whether an element is written; a null
         // value writes no element, while an empty string writes an empty one.
         if (_diagRequirement != null)
         {
            xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.DiagRequirement);
            xmlWriter.WriteEndElement();
         }
         if (_securityAccessLevel != null)
         {
            xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.SecurityAccessLevel);
            xmlWriter.WriteEndElement();
         }
         if (_dataLength != null)
         {
            xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.DataLength);
            xmlWriter.WriteEndElement();
         }
         if (_parameterId != null)
         {
            xmlWriter.WriteStartElement("PARAMETER-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ParameterId);
            xmlWriter.WriteEndElement();
         }
         if (_standard != null)
         {
            xmlWriter.WriteStartElement("STANDARD", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Standard);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// <see cref="IXmlFormat.ReadElementsFromXml"/>
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base class reads the inherited elements first and must leave the reader on the
         // first element of this class.
         base.ReadElementsFromXml(xmlReader);
         // Elements are read in a fixed order, each only once and only if it is the current node.
         // A file listing them in another order leaves the later ones for base or caller handling
         // instead of reading them here.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the closing AUDIENCES tag; any other node is passed to
               // HandleUnexpectedXmlNode, which has to move the reader forward or this loop never
               // ends.
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
                  {
                     // Steps from the AUDIENCE start tag to its text. ReadContentAsString then
                     // leaves the reader on the end tag, and the Read below moves past it.
                     if (!xmlReader.IsEmptyElement)
                     {
                        xmlReader.Read();
                        DiagnosticAudienceEnum value;
                        // Enum member names use underscores while the XML text uses hyphens, for
                        // example "DIAG-TESTER" is parsed as DIAG_TESTER. A value that does not parse
                        // is skipped, not added, and any report about it goes through TryParseEnum
                        // with this object and "Audiences".
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, /*IAutosarObject parent:*/ this, /*string propertyName:*/ "Audiences"))
                        {
                           Audiences.Add(value);
                        }
                     }
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES")
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
               }
            }
            // Runs for both the empty and non-empty form: for an empty element it skips the single
            // self-closing tag, otherwise the closing AUDIENCES tag.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
               this.DiagRequirement = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the self-closing tag when the element is empty; an
            // empty element leaves the property unchanged.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
               this.SecurityAccessLevel = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH");
               this.DataLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-ID")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARAMETER-ID");
               this.ParameterId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STANDARD")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "STANDARD");
               this.Standard = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion methods
   }
}
