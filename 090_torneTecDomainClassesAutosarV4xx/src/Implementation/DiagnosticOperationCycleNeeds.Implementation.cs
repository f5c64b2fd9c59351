/*
 * Holds the diagnostic operation cycle needs of an identifiable AUTOSAR element: a list of
 * audiences, a requirement string, a security access level, an optional operation cycle enum and
 * two flag strings. The string setters check their value through DomainClassHelpers and report a
 * failed check to FoundationMain.Validator, but they store the value anyway, so bad input is kept
 * and flagged rather than rejected. Name-based access through GetPropertyValue and
 * SetPropertyValue, the lazily built TypeDescriptor and the XML reader and writer all cover the
 * same six properties, and each one lets the base class go first. WriteElementsAsXml and
 * ReadElementsFromXml use one fixed element order, because the reader checks each element only
 * once, in sequence. OperationCycle is paired with HasOperationCycle, and reading it while the
 * flag is false throws.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   public class DiagnosticOperationCycleNeeds : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, IDiagnosticOperationCycleNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
   {
      /// <summary>
      /// Created on first read of Audiences, so a null here only means the list has never been
      /// asked for.
      /// </summary>
      private IList<DiagnosticAudienceEnum> _audiences;
      private string _diagRequirement;
      private string _securityAccessLevel;
      /// <summary>
      /// An enum can't be null, so this field holds its default until it is assigned, and
      /// _hasOperationCycle records whether it has a real value.
      /// </summary>
      private OperationCycleTypeEnum _operationCycle;
      private bool _hasOperationCycle;
      private string _operationCycleAutomaticEnd;
      private string _operationCycleAutostart;
      /// <summary>
      /// Shared by every instance: it is filled on the first TypeDescriptor read and returned as it
      /// is after that.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;


      public DiagnosticOperationCycleNeeds()
      {
      }
      
      public DiagnosticOperationCycleNeeds(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      public DiagnosticOperationCycleNeeds(string shortName)
         : base(shortName)
      {
      }


      /// <summary>
      /// Has no setter and never returns null: the first read creates an empty list that callers
      /// fill in place, and an empty list is left out of the XML.
      /// </summary>
      public IList<DiagnosticAudienceEnum> Audiences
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

      public string DiagRequirement
      {
         get
         {
            return _diagRequirement;
         }
         set
         {
            // A failed check only submits a pattern-constraint message with the element path and
            // value. The assignment below still runs, so the value is written out later exactly as
            // given, and null passes through the same check.
            if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  this.ElementPath, "DiagRequirement", value, null));
            }
            _diagRequirement = value;
         }
      }

      public string SecurityAccessLevel
      {
         get
         {
            return _securityAccessLevel;
         }
         set
         {
            // Same report-then-store rule as DiagRequirement: the level stays a string, so the
            // text read from XML is written back unchanged whether or not it passed the check.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  this.ElementPath, "SecurityAccessLevel", value, null));
            }
            _securityAccessLevel = value;
         }
      }

      public OperationCycleTypeEnum OperationCycle
      {
         get
         {
            // Throws when no value was ever assigned or after HasOperationCycle was set to false.
            // Callers such as GetPropertyValue and WriteElementsAsXml test the flag first to avoid
            // this.
            if (!HasOperationCycle)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticOperationCycleNeeds.OperationCycle' failed. A value must be assigned first.");
            }
            return _operationCycle;
         }
         set
         {
            _operationCycle = value;
            // Assigning a value also marks it present, which is what makes WriteElementsAsXml emit
            // OPERATION-CYCLE.
            HasOperationCycle = true;
         }
      }

      public bool HasOperationCycle
      {
         get
         {
            return _hasOperationCycle;
         }
         // Setting false hides the value without resetting _operationCycle. Setting true without
         // an assignment exposes the enum's default value through the getter.
         set
         {
            _hasOperationCycle = value;
         }
      }

      public string OperationCycleAutomaticEnd
      {
         get
         {
            return _operationCycleAutomaticEnd;
         }
         set
         {
            // The value is kept as text and goes through the same check-then-store path, so it is
            // written back exactly as it was read.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  this.ElementPath, "OperationCycleAutomaticEnd", value, null));
            }
            _operationCycleAutomaticEnd = value;
         }
      }

      public string OperationCycleAutostart
      {
         get
         {
            return _operationCycleAutostart;
         }
         set
         {
            // Same handling as OperationCycleAutomaticEnd: a failed check is reported, and the
            // value is stored anyway.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  this.ElementPath, "OperationCycleAutostart", value, null));
            }
            _operationCycleAutostart = value;
         }
      }

      /// <summary>
      /// Looks for a referrable by short name in Desc, AdminData and Introduction (each only when
      /// non-null), then in Annotations, and returns the first hit. ShortNameFragments and LongName
      /// are not searched, so a name that is only inside them gives null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject referrable;
            if (this.Desc != null)
            {
               referrable = ((IAutosarObject)this.Desc)[shortName];
               if (referrable != null) return referrable;
            }
            if (this.AdminData != null)
            {
               referrable = ((IAutosarObject)this.AdminData)[shortName];
               if (referrable != null) return referrable;
            }
            if (this.Introduction != null)
            {
               referrable = ((IAutosarObject)this.Introduction)[shortName];
               if (referrable != null) return referrable;
            }
            referrable = this.Annotations[shortName];
            if (referrable != null) return referrable;
            return null;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted node and everything under it are skipped.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
         // Children are one level deeper than this node. Each child is visited only while
         // CurrentLevel stays at or below MaxLevel. Example: starting at level 0 with MaxLevel 0,
         // the level becomes 1, so only this node is visited.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // Restores the level so that the caller's next sibling is compared at the right depth.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Hides the base static descriptor. The property descriptors are copied by name from the
      /// interface helpers, so each name here must match a key in that helper's
      /// PropertyDescriptors.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (DiagnosticOperationCycleNeeds._typeDescriptor == null)
            {
               DiagnosticOperationCycleNeeds._typeDescriptor = new TypeDescriptor(typeof(DiagnosticOperationCycleNeeds));
               DiagnosticOperationCycleNeeds._typeDescriptor.XsdName = "DIAGNOSTIC-OPERATION-CYCLE-NEEDS";
               DiagnosticOperationCycleNeeds._typeDescriptor.QualifiedName = "DiagnosticOperationCycleNeeds";
               DiagnosticOperationCycleNeeds._typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide information regarding the operation cycle management to the Dem module.";
               DiagnosticOperationCycleNeeds._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               DiagnosticOperationCycleNeeds._typeDescriptor.LifeCycleStatus = "valid";
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"]);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"]);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"]);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor.PropertyDescriptors["OperationCycle"]);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor.PropertyDescriptors["OperationCycleAutomaticEnd"]);
               DiagnosticOperationCycleNeeds._typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCycleNeedsHelper.TypeDescriptor.PropertyDescriptors["OperationCycleAutostart"]);
            }
            return DiagnosticOperationCycleNeeds._typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return DiagnosticOperationCycleNeeds.TypeDescriptor;
      }
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class resolves the inherited properties first, and only unmatched names fall
         // through to this type's six properties.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         
         if (propertyName == "Audiences")
         {
            found = true;
            return this.Audiences;
         }
         if (propertyName == "DiagRequirement")
         {
            found = true;
            return this.DiagRequirement;
         }
         if (propertyName == "SecurityAccessLevel")
         {
            found = true;
            return this.SecurityAccessLevel;
         }
         if (propertyName == "OperationCycle")
         {
            found = true;
            // Gives null for an unset cycle instead of calling the throwing getter, so generic
            // readers can treat the property as absent.
            if (this.HasOperationCycle)
            {
               return this.OperationCycle;
            }
            return null;
         }
         if (propertyName == "OperationCycleAutomaticEnd")
         {
            found = true;
            return this.OperationCycleAutomaticEnd;
         }
         if (propertyName == "OperationCycleAutostart")
         {
            found = true;
            return this.OperationCycleAutostart;
         }
         // Tells the caller that no level of the hierarchy knows this name.
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Inherited names are handled by the base class, and a true result ends the call there.
         if (base.SetPropertyValue(propertyName, value)) return true;
         
         if (propertyName == "Audiences")
         {
            // Replaces the contents rather than appending. The value must be an IEnumerable of
            // DiagnosticAudienceEnum, because any other value becomes null through the cast and
            // then the GetEnumerator call throws.
            this.Audiences.Clear();
            IEnumerator<DiagnosticAudienceEnum> enumerator = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               var collectionElement = enumerator.Current;
               this.Audiences.Add(collectionElement);
            }
            return true;
         }
         if (propertyName == "DiagRequirement")
         {
            // The as cast turns a value that is not a string into null, which is then passed
            // through the checking setter.
            this.DiagRequirement = (value as string);
            return true;
         }
         if (propertyName == "SecurityAccessLevel")
         {
            this.SecurityAccessLevel = (value as string);
            return true;
         }
         if (propertyName == "OperationCycle")
         {
            // Null clears the presence flag. Any other value is unboxed directly, so a boxed value
            // of another type throws InvalidCastException.
            if (value != null)
            {
               this.OperationCycle = (OperationCycleTypeEnum) value;
            }
            else
            {
               HasOperationCycle = false;
            }
            return true;
         }
         if (propertyName == "OperationCycleAutomaticEnd")
         {
            this.OperationCycleAutomaticEnd = (value as string);
            return true;
         }
         if (propertyName == "OperationCycleAutostart")
         {
            this.OperationCycleAutostart = (value as string);
            return true;
         }
         // False lets a caller tell an unknown name apart from a set that worked.
         return false;
      }
      
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if(objectToBeDeleted != null)
         {
            // The child first clears its own children, passing null so that its whole subtree
            // goes, and only then is it marked deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // When a specific object is given, the first slot that holds it is cleared and the
            // method returns, so later slots are not checked.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         // A non-null object that fits no slot gets this exception. The child has already been
         // flagged as deleted at this point.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements come first and this type's elements follow in a fixed order.
         // ReadElementsFromXml expects that same order.
         base.WriteElementsAsXml(xmlWriter);
         if (Audiences.Count > 0)
         {
            xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<DiagnosticAudienceEnum> enumerator = Audiences.GetEnumerator();
            while (enumerator.MoveNext())
            {
               var item = enumerator.Current;
               xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.ArNamespaceUrl);
               // Enum member names use underscores while the XML text uses hyphens: a member named
               // X_Y is written X-Y, and the reader reverses this.
               xmlWriter.WriteString(item.ToString().Replace("_", "-"));
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested rather than a check of any kind: null leaves the element
         // out, while an empty string still writes an empty DIAG-REQUIREMENT.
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
         // The flag guards the throwing getter, and an unset cycle is simply left out.
         if (this.HasOperationCycle)
         {
            xmlWriter.WriteStartElement("OPERATION-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.OperationCycle.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (_operationCycleAutomaticEnd != null)
         {
            xmlWriter.WriteStartElement("OPERATION-CYCLE-AUTOMATIC-END", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.OperationCycleAutomaticEnd);
            xmlWriter.WriteEndElement();
         }
         if (_operationCycleAutostart != null)
         {
            xmlWriter.WriteStartElement("OPERATION-CYCLE-AUTOSTART", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.OperationCycleAutostart);
            xmlWriter.WriteEndElement();
         }
      }
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base read leaves the reader on the next child element. Each optional element below
         // is tested once in the writer's order, so an element that appears out of order is not
         // read here.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "AUDIENCES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the AUDIENCES start tag to its first child.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "AUDIENCE")
                  {
                     if (!xmlReader.IsEmptyElement)
                     {
                        xmlReader.Read();
                        DiagnosticAudienceEnum item;
                        // Turns the hyphens back into underscores before parsing. Text that
                        // doesn't parse is reported through TryParseEnum, with this object and the
                        // property name, and the entry is dropped. Parsed items are added to any
                        // audiences already in the list.
                        if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out item, this, "Audiences"))
                        {
                           Audiences.Add(item);
                        }
                     }
                     // Steps past the AUDIENCE end tag, or past the element itself when it is
                     // empty, onto the next sibling.
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement  &&  xmlReader.LocalName == "AUDIENCES")
                  {
                     break;
                  }
                  else
                  {
                     // Any other node is passed to HandleUnexpectedXmlNode. The loop relies on
                     // that call moving the reader forward.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUDIENCES");
                  }
               }
            }
            // Steps past the AUDIENCES end tag, or past an empty AUDIENCES element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "DIAG-REQUIREMENT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Reports the element when its content is not a text node before the read.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-REQUIREMENT");
               // Goes through the setter, so a value loaded from XML also raises the check
               // messages.
               this.DiagRequirement = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-ACCESS-LEVEL");
               this.SecurityAccessLevel = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "OPERATION-CYCLE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPERATION-CYCLE");
               OperationCycleTypeEnum enumValue;
               // When parsing fails, the cycle stays unset and HasOperationCycle is unchanged.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "OperationCycle"))
               {
                  this.OperationCycle = enumValue;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "OPERATION-CYCLE-AUTOMATIC-END")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPERATION-CYCLE-AUTOMATIC-END");
               this.OperationCycleAutomaticEnd = xmlReader.ReadContentAsString();
            }
            // An empty element is skipped and leaves the property as it was.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element  &&  xmlReader.LocalName == "OPERATION-CYCLE-AUTOSTART")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPERATION-CYCLE-AUTOSTART");
               this.OperationCycleAutostart = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}
