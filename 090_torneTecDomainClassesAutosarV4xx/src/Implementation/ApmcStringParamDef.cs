/*
 * Holds a string parameter definition in an AUTOSAR model and moves it between its in-memory form
 * and XML. Seven definition properties sit beside the identifiable data the base class keeps.
 * String properties are checked by facet helpers when set, and the two object properties are made
 * children of this node. Reading and writing handle the base elements first, then these seven in
 * one fixed order, and the reader expects that same order. Visitors and DeleteChild walk the
 * inherited children before ElementCreation and DefaultValue, while the short-name finder searches
 * only the inherited parts.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ApmcStringParamDef : AutosarIdentifiableObject, IApmcStringParamDef
   {
      
      #region Private members

      /// <summary>
      /// Stored as raw text and written out only when non-null, so null means the ORIGIN element is
      /// absent.
      /// </summary>
      private string _origin;
      /// <summary>
      /// Boolean kept as text so a value that fails the facet check can still be stored and written
      /// back unchanged.
      /// </summary>
      private string _requiresIndex;
      private IApmcElementCreationEnum _elementCreation;
      /// <summary>
      /// Multiplicities are kept as strings so that invalid text read from XML is not lost; the
      /// setters report it but keep it.
      /// </summary>
      private string _lowerMultiplicity;
      private string _upperMultiplicity;
      /// <summary>
      /// Boolean text flag, separate from UpperMultiplicity and not derived from it anywhere in
      /// this class.
      /// </summary>
      private string _upperMultiplicityIsInfinite;
      private IVerbatimString _defaultValue;
      /// <summary>
      /// Shared by every instance; it stays null until the TypeDescriptor getter first builds it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      #endregion

      #region Ctor's

      /// <summary>
      /// Leaves every definition property null, so none of their elements is written until one is
      /// assigned.
      /// </summary>
      public ApmcStringParamDef()
         : base()
      {
      }

      public ApmcStringParamDef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public ApmcStringParamDef(string shortName)
         : base(shortName)
      {
      }

      #endregion

      #region Generated properties

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'ORIGIN'. Description: The origin of the parameter. Recommendation: Possible values of origin: AUTOSAR_ECUC (defines an AUTOSAR Ecu Configuration Parameter), CORE (AUTOSAR internal), EB, HIS-MC, VENDOR1 ...")]
      public string Origin
      {
         get { return _origin; }
         set
         {
            _origin = value;
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'REQUIRES-INDEX'. Description: Is an index required for the parameter. TRUE or FALSE")]
      public string RequiresIndex
      {
         // Returns the stored text as it is, including a value that failed validation when it was
         // set.
         get { return _requiresIndex; }
         set 
         {
            // A failed check only sends a pattern-constraint message to the shared validator; the
            // value below is stored either way, so setting never throws here.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
            }
            _requiresIndex =  value;
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'ELEMENT-CREATION'.")]
      public IApmcElementCreationEnum ElementCreation
      {
         get { return _elementCreation; }
         set 
         { 
            // Stored before reparenting, so assigning null clears the property and skips the
            // parent update.
            _elementCreation = value;
            if (value != null)
            {
               // Makes this node the parent of the assigned enum object so it is linked back to
               // this definition.
               value.ParentElement = this;
            }
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'LOWER-MULTIPLICITY'. Description: MUST be with lower border equal or greater than 0")]
      public string LowerMultiplicity
      {
         get { return _lowerMultiplicity; }
         set 
         {
            // The positive-integer facet check reports a bad value such as "-1" or "abc" through
            // the validator but does not reject it.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
            }
            _lowerMultiplicity =  value;
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'UPPER-MULTIPLICITY'. Description: MUST be with upper border equal or greater than lower border")]
      public string UpperMultiplicity
      {
         get { return _upperMultiplicity; }
         set 
         {
            // Checked on its own only: nothing here compares it with LowerMultiplicity, so an
            // upper bound below the lower one raises no message.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
            }
            _upperMultiplicity =  value;
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'UPPER-MULTIPLICITY-IS-INFINITE'. Description: Deliveres true, if uppermultiplicity = * (infinite) and false in all other cases.")]
      public string UpperMultiplicityIsInfinite
      {
         get { return _upperMultiplicityIsInfinite; }
         set 
         {
            // Same boolean facet check as RequiresIndex; the text is stored even when the message
            // is raised.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value));
            }
            _upperMultiplicityIsInfinite =  value;
         }
      }

      [System.ComponentModel.Category("CDC EXT Properties")]
      [System.ComponentModel.Description("Corresponds to XML schema element 'DEFAULT-VALUE'. Description: Specifies the default value of the APMC at creation time. No range checks are defined since these values are not used for generation.")]
      public IVerbatimString DefaultValue
      {
         get { return _defaultValue; }
         set 
         { 
            _defaultValue = value;
            if (value != null)
            {
               // Gives the verbatim string this node as its parent, as the ElementCreation setter
               // does.
               value.ParentElement = this;
            }
         }
      }

      

      #endregion

      #region Element finder
      /// <summary>
      /// Looks for a referrable child by short name in Desc, AdminData, Introduction and then
      /// Annotations, and returns the first match. ElementCreation and DefaultValue are not
      /// searched, and null comes back when nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundElement;
      
            // Desc, AdminData and Introduction are optional, so each is skipped while null.
            if (this.Desc != null)
            {
               foundElement = this.Desc[shortName];
               if (foundElement != null)
               {
                  return foundElement;
               }
            }
            if (AdminData != null)
            {
               foundElement = AdminData[shortName];
               if (foundElement != null)
               {
                  return foundElement;
               }
            }
            if (this.Introduction != null)
            {
               foundElement = this.Introduction[shortName];
               if (foundElement != null)
               {
                  return foundElement;
               }
            }
     
            // Annotations is queried without a null check, unlike the three parts above.
            foundElement = this.Annotations[shortName];
            if (foundElement != null)
            {
               return foundElement;
            }
            return null;

         }
      }
      #endregion

      #region Create methods

      /// <summary>
      /// Builds a new enum through the V4xx factory and assigns it via the property, so any earlier
      /// value is replaced and the new one is parented to this node before it is returned.
      /// </summary>
      public IApmcElementCreationEnum CreateElementCreation()
      {
         ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
         return ElementCreation;
      }

      /// <summary>
      /// Works like CreateElementCreation: replaces DefaultValue with a fresh factory-made verbatim
      /// string owned by this node.
      /// </summary>
      public IVerbatimString CreateDefaultValue()
      {
         DefaultValue = V4xxMain.Factory.CreateVerbatimString();
         return DefaultValue;
      }

      #endregion

      
      #region IAutosarObject implementation

      /// <exclude/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted nodes and their subtrees are left out of every visit.
         if (IsDeleted)
         {
            return;
         }

         // This node is visited at the caller's level, before the level is raised for its
         // children.
         visitor.Visit(this, role);

         // Children are visited one level deeper; with CurrentLevel 0 and MaxLevel 0 on entry, the
         // level becomes 1 and no child is visited, so only this node is seen.
         visitor.CurrentLevel++;
         // The limit is checked again before each child, and the children follow the XML element
         // order.
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0) 
            { 
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (LongName != null) 
            { 
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (Desc != null) 
            { 
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (AdminData != null) 
            { 
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (Introduction != null) 
            { 
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (Annotations.Count > 0) 
            { 
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (ElementCreation != null)
            { 
               ElementCreation.AcceptVisitor(visitor, "ElementCreation");
            }
         }
         if (visitor.CurrentLevel <=  visitor.MaxLevel)
         {
            if (DefaultValue != null)
            { 
               DefaultValue.AcceptVisitor(visitor, "DefaultValue");
            }
         }

         // Restores the level for the caller, so sibling nodes are judged against the same depth.
         visitor.CurrentLevel--;
      }
      #endregion
   
      #region ICollectionElement implementation

      #region ITypeDescriptorProvider
      /// <summary>
      /// Builds the type metadata once, on first access, and caches it in the static field for all
      /// later calls.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {  
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApmcStringParamDef));
               // XsdName is the element name used for this type in AUTOSAR XML.
               _typeDescriptor.XsdName = "APMC-STRING-PARAM-DEF";
               _typeDescriptor.QualifiedName = "ApmcStringParamDef";
               _typeDescriptor.Description = "This meta-class represents an string parameter on the \"definition\" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
               // Links to the base type's descriptor so the inherited identifiable metadata is
               // reachable from here.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               // Adds eleven realized-interface descriptors, running from this class's own
               // interface down to the foundation object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcStringParamDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // The seven property descriptors are taken from the interface helpers that declare
               // them, one for each property handled by GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcStringParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Instance access to the same cached static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Get/Set Property methods for DataLink
      /// <summary>
      /// The base class is asked first; only names it does not know reach the switch. found tells
      /// an unknown name apart from a known property whose value is null, since both return null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch(propertyName)
         {
            case "Origin": 
               found = true;
               return Origin;
               
            case "RequiresIndex": 
               found = true;
               return RequiresIndex;
               
            case "ElementCreation": 
               found = true;
               return ElementCreation;
               
            case "LowerMultiplicity": 
               found = true;
               return LowerMultiplicity;
               
            case "UpperMultiplicity": 
               found = true;
               return UpperMultiplicity;
               
            case "UpperMultiplicityIsInfinite": 
               found = true;
               return UpperMultiplicityIsInfinite;
               
            case "DefaultValue": 
               found = true;
               return DefaultValue;
               
            // An unknown name leaves found false and falls through to the null return below.
            default: found = false;
            break;
         }
         return null;
      }

      /// <summary>
      /// Returns true when the name belongs to the base class or to one of the seven properties
      /// here, and false otherwise.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch(propertyName)
         {
            case "Origin": 
                // Assigns through the property setters so facet checks and reparenting still run;
                // because of the as casts, a value of the wrong type is stored as null and true is
                // still returned.
                Origin = value as string;
            return true;
               
            case "RequiresIndex": 
                RequiresIndex = value as string;
            return true;
               
            case "ElementCreation": 
                ElementCreation = value as IApmcElementCreationEnum;
            return true;
               
            case "LowerMultiplicity": 
                LowerMultiplicity = value as string;
            return true;
               
            case "UpperMultiplicity": 
                UpperMultiplicity = value as string;
            return true;
               
            case "UpperMultiplicityIsInfinite": 
                UpperMultiplicityIsInfinite = value as string;
            return true;
               
            case "DefaultValue": 
                DefaultValue = value as IVerbatimString;
            return true;
               
         }
         return false;
      }
      #endregion
   
      #region Remove methods
      /// <summary>
      /// Removes one direct child, or clears all children when given null; the nested DeleteChild
      /// calls below run the same process inside the child.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Before it is detached, the child clears its own children by the same null call and
            // is marked deleted, so visitors skip it from then on.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued children are matched by reference, and the matching slot is set to null.
         if ((objectToBeDeleted == null || LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // ElementCreation and DefaultValue are cleared through their setters, which skip
         // reparenting for null.
         if ((objectToBeDeleted == null || ElementCreation == objectToBeDeleted))
         {
            ElementCreation = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || DefaultValue == objectToBeDeleted))
         {
            DefaultValue = null;
            return;
         }
         // Reached only for a non-null object that none of the checks above matched.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Write and Read methods

      /// <summary>
      /// Writes the base elements first, then each set property in the fixed schema order that
      /// ReadElementsFromXml expects; null values produce no element.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Tests the backing field, though the getter returns the same value.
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
            // The enum writes its own content inside the ELEMENT-CREATION element opened above.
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
         if (DefaultValue != null)
         {
            xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            DefaultValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
      }

      /// <summary>
      /// Expects the reader to be on the first element after the base content. Each known element
      /// is read at most once and only in schema order, so an element out of order stays unread for
      /// the caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each check runs only when the current node is that element; missing elements are
         // skipped and their properties stay as they were.
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "ORIGIN") 
         {
            // An empty element such as <ORIGIN/> has no text node, so the property is left
            // unchanged and only the element is skipped.
            if (!xmlReader.IsEmptyElement)
            {
               // For <ORIGIN>X</ORIGIN> this Read moves from the start tag onto the text node "X",
               // which CheckTextNode then checks.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               // ReadContentAsString returns "X" and stops on the end tag; it goes through the
               // setter, so any facet check runs during loading.
               Origin = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the whole empty element, so the next check sees the
            // following sibling.
            xmlReader.Read();
         }
            
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "REQUIRES-INDEX") 
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "ELEMENT-CREATION")
         {
            // CreateElementCreation already assigns the property, so this assignment stores the
            // same new object again.
            ElementCreation = CreateElementCreation();
            // The enum reads its own element content; the Read after it moves on to the next node
            // for the following check.
            ElementCreation.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
               
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "LOWER-MULTIPLICITY") 
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
               // For <LOWER-MULTIPLICITY>1</LOWER-MULTIPLICITY> the text "1" is stored and passes
               // the positive-integer check.
               LowerMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "UPPER-MULTIPLICITY") 
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
               UpperMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE") 
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
               // Uses the same text pattern as above; a value such as "yes" is stored but reported
               // by the boolean facet check.
               UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
            
         if (xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "DEFAULT-VALUE")
         {
            // As with ElementCreation, a new verbatim string is parented to this node before it
            // reads its own XML content.
            DefaultValue = CreateDefaultValue();
            DefaultValue.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
               
      }

      #endregion


      #endregion
   }
}
