/*
 * Holds one foreign-reference definition of an AUTOSAR model: seven string-valued properties plus
 * one composed ElementCreation child, on top of the members inherited from
 * AutosarIdentifiableObject. Setters for boolean and positive-integer properties report facet
 * failures to the shared validator but still store the value. Access by property name, visitor
 * traversal, child deletion and XML reading and writing each hand the inherited members to the
 * base class first, then handle this class's own members. XML writing emits the elements in a
 * fixed order, and reading expects that same order. Each read step consumes an element only when
 * the reader is already on it, so an element that arrives after a later one in the sequence is not
 * consumed by this method.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ApmcForeignReferenceDef : AutosarIdentifiableObject, IApmcForeignReferenceDef, IApmcParamConfContainerDef_Element
   {      
      #region Fields
      /// <summary>
      /// Raw text values kept as given. Null means "not set" and suppresses the XML element on
      /// write.
      /// </summary>
      private string _origin;
      private string _requiresIndex;
      /// <summary>
      /// Composed child. Assigning it through the property makes this object its parent.
      /// </summary>
      private IApmcElementCreationEnum _elementCreation;
      private string _lowerMultiplicity;
      private string _upperMultiplicity;
      private string _upperMultiplicityIsInfinite;
      private string _destinationType;
      /// <summary>
      /// Shared by all instances and built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructors
      public ApmcForeignReferenceDef() : base()
      {
      }

      public ApmcForeignReferenceDef(IAutosarObjectBase parent) : base(parent)
      {
      }

      public ApmcForeignReferenceDef(string shortName) : base(shortName)
      {
      }
      #endregion //Constructors
      #region Properties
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
      /// <summary>
      /// Boolean-valued as text. The value is validated but kept even when the check fails.
      /// </summary>
      public string RequiresIndex
      {
         get
         {
            return _requiresIndex;   
         }
         set
         {
            // A failed check only submits a pattern-constraint message keyed by ElementPath and
            // property name. The assignment below still happens, so invalid text stays readable
            // and is written back to XML.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
            }

            _requiresIndex = value;   
         }
      }
      public IApmcElementCreationEnum ElementCreation
      {
         get
         {
            return _elementCreation;   
         }
         // Only a non-null new value is re-parented. A replaced or cleared child keeps its old
         // ParentElement.
         set
         {
            _elementCreation = value;
            if (value != null) ((IAutosarObjectBase) value).ParentElement = this;   
         }
      }
      /// <summary>
      /// Positive-integer text, checked the same way as the boolean properties. A failed check is
      /// reported, never rejected.
      /// </summary>
      public string LowerMultiplicity
      {
         get
         {
            return _lowerMultiplicity;   
         }
         set
         {
            // The message names "LowerMultiplicity". The validator, not this setter, decides what
            // happens next.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value, null));
            }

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
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value, null));
            }

            _upperMultiplicity = value;   
         }
      }
      /// <summary>
      /// Stored as boolean text, independently of UpperMultiplicity. Nothing here ties the two
      /// values together.
      /// </summary>
      public string UpperMultiplicityIsInfinite
      {
         get
         {
            return _upperMultiplicityIsInfinite;   
         }
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value, null));
            }

            _upperMultiplicityIsInfinite = value;   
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
      #endregion //Properties
      #region Others
      /// <summary>
      /// Looks up a referrable object by short name among the composed children, in the order Desc,
      /// AdminData, Introduction, then Annotations. It returns the first non-null hit, or null when
      /// none matches. ShortNameFragments, LongName and ElementCreation are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject tmp;

            if (Desc != null)
            {
               if ((tmp = ((IAutosarObject) Desc)[shortName]) != null) return tmp;
            }
            if (AdminData != null)
            {
               if ((tmp = ((IAutosarObject) AdminData)[shortName]) != null) return tmp;
            }
            if (Introduction != null)
            {
               if ((tmp = ((IAutosarObject) Introduction)[shortName]) != null) return tmp;
            }
            if ((tmp = Annotations[shortName]) != null) return tmp;

            return null;
         }     
      }
      /// <summary>
      /// Always replaces any existing ElementCreation with a new factory instance. Assigning
      /// through the property sets its parent, and the stored instance is returned.
      /// </summary>
      public IApmcElementCreationEnum CreateElementCreation()
      {
         ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
         return ElementCreation;
      }
      #endregion //Others
      #region Interface IAutosarObject implementations
      /// <summary>
      /// A deleted object is skipped together with its whole subtree.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) 
            return;

         visitor.Visit(this, role);

         // The level is raised before the children are visited, so MaxLevel caps depth. With
         // CurrentLevel 0 and MaxLevel 0 on entry, only this object is visited, because the level
         // becomes 1, which exceeds 0.
         visitor.CurrentLevel++;
         #region Composed properties
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
         // Empty collections are not visited at all, unlike null singles, which are simply
         // skipped.
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null) ((IAutosarObjectBase) ElementCreation).AcceptVisitor(visitor, "ElementCreation");
         #endregion
         // Restores the level so the caller's next sibling is visited at the same depth.
         visitor.CurrentLevel--;
      }
      #endregion
      #region Interface IAutosarObjectImpl implementations
      /// <summary>
      /// The descriptor chains to the base descriptor and lists every realized interface. It also
      /// lists the seven own properties under the names that GetPropertyValue and SetPropertyValue
      /// switch on.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApmcForeignReferenceDef))
               {
                  XsdName = "APMC-FOREIGN-REFERENCE-DEF",
                  QualifiedName = "ApmcForeignReferenceDef",
                  Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration, i.e. reference the element in the design model that contributes to the semantics of the target-configuration model. [LifeCycleStatus = CANDIDATE!!!]",
                  BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                  LifeCycleStatus = "candidate"
               };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcForeignReferenceDefHelper.TypeDescriptor);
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
               // Property descriptors are borrowed from the interface helper that declares each
               // property and looked up by exact name. A name missing from that helper would fail
               // here on first access.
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
      /// <summary>
      /// The base class resolves inherited names first. Only when it reports not found are the
      /// seven own names tried.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return retVal;

         #region APMC element properties
         switch (propertyName)
         {
            case "Origin":
            {
               found = true;
               return Origin;  
            }
            case "RequiresIndex":
            {
               found = true;
               return RequiresIndex;  
            }
            case "ElementCreation":
            {
               found = true;
               return ElementCreation;  
            }
            case "LowerMultiplicity":
            {
               found = true;
               return LowerMultiplicity;  
            }
            case "UpperMultiplicity":
            {
               found = true;
               return UpperMultiplicity;  
            }
            case "UpperMultiplicityIsInfinite":
            {
               found = true;
               return UpperMultiplicityIsInfinite;  
            }
            case "DestinationType":
            {
               found = true;
               return DestinationType;  
            }
         }
         #endregion

         // Unknown names leave found false and return null, so the caller can tell them apart from
         // a property whose value is null.
         found = false;
         return null;
      }
      /// <summary>
      /// Returns true when either the base class or this class handled the name, and false for an
      /// unknown name. Values go through the public setters, so validation and re-parenting still
      /// apply.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         #region APMC element properties
         switch (propertyName)
         {
            case "Origin":
            {
               // A value of the wrong type becomes null through "as" and silently clears the
               // property instead of failing.
               Origin = value as string;  
               return true;
            }
            case "RequiresIndex":
            {
               RequiresIndex = value as string;  
               return true;
            }
            case "ElementCreation":
            {
               // A non-IApmcElementCreationEnum value clears ElementCreation. The previous child
               // is not marked deleted here.
               ElementCreation = value as IApmcElementCreationEnum;  
               return true;
            }
            case "LowerMultiplicity":
            {
               LowerMultiplicity = value as string;  
               return true;
            }
            case "UpperMultiplicity":
            {
               UpperMultiplicity = value as string;  
               return true;
            }
            case "UpperMultiplicityIsInfinite":
            {
               UpperMultiplicityIsInfinite = value as string;  
               return true;
            }
            case "DestinationType":
            {
               DestinationType = value as string;  
               return true;
            }
         }
         #endregion

         return false;
      }
      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before detaching, the target's own children are deleted recursively through the null
         // argument, and the target is flagged as deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // With a null argument, every branch below runs in turn and clears or empties each
         // member. With a non-null argument, the first member that holds it handles it and
         // returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }                  
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }                  
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }                  
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }                  
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }                  
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }                  
         // This branch returns unconditionally, so a null argument never reaches the exception
         // below.
         if ((objectToBeDeleted == null) || (ElementCreation == objectToBeDeleted))
         {
            ElementCreation = null;
            return;
         }                  

         // Reached only when a non-null object matched none of the members.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion
      #region Interface IXmlFormat implementations
      /// <summary>
      /// The base class writes the inherited elements first. The own elements follow in the order
      /// ReadElementsFromXml expects them.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         #region Element properties
         // The fields, not the getters, decide emission. A null value writes nothing, while an
         // empty string writes an element with no text.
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
            // ElementCreation writes its own content inside this wrapper element.
            xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat) ElementCreation).WriteAsXml(xmlWriter);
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
         #endregion //Element properties
      }

      /// <summary>
      /// After the base class returns, the reader must sit on the first own element, or on whatever
      /// follows when none is present. Each block below is optional and is tried once, in the fixed
      /// write order.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         #region Element properties
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
         {
            // An empty element such as <ORIGIN/> leaves the property unset. The Read below then
            // simply steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               // The reader moves onto the text node, which CheckTextNode examines for this
               // element. ReadContentAsString then consumes the text and stops on the end tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               Origin = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the self-closing tag, so the next check sees the
            // following sibling.
            xmlReader.Read(); // proceed to next node
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               // The value is assigned through the setter, so a facet failure found while loading
               // is reported to the validator like any other assignment.
               RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // proceed to next node
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
         {
            // A new child is created and attached before it reads its own content from the current
            // element.
            ElementCreation = CreateElementCreation();
            ((IXmlFormat) ElementCreation).ReadFromXml(xmlReader);
            // Moves past whatever the child's reader left as the current node, so the next check
            // sees the following element.
            xmlReader.Read(); // proceed to next node
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
               LowerMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // proceed to next node
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
               UpperMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // proceed to next node
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
               // Read independently of UPPER-MULTIPLICITY. Either element may appear without the
               // other.
               UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // proceed to next node
         }
         // The last own element. Whatever the reader is on afterwards is left for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
               DestinationType = xmlReader.ReadContentAsString();
            }
            xmlReader.Read(); // proceed to next node
         }
         #endregion //Element properties
      }
      #endregion
   }
}
