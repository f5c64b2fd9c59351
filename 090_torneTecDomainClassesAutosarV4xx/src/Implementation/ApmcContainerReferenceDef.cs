/*
 * Models one reference-definition element of a configuration model as a set of string facets
 * (origin, index requirement, lower and upper multiplicity, infinite-upper flag), an optional
 * element-creation child, and a destination reference created on first access. Setters for the
 * boolean-like and integer-like facets report a failed pattern check to a shared validator but
 * store the value anyway. One fixed property order runs through the type descriptor, XML writing
 * and XML reading. Reading therefore only picks up child elements that follow the base class's own
 * elements in that sequence. Name-based get and set try the base class first, while lookup,
 * traversal and deletion also cover the inherited description, admin data, introduction and
 * annotation children.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   
   /// <summary>
   ///  This meta-class represents a reference to another container of the
   ///  target-configuration. [LifeCycleStatus = CANDIDATE!!!]
   /// </summary>
   public class ApmcContainerReferenceDef: AutosarIdentifiableObject, IApmcContainerReferenceDef, IApmcParamConfContainerDef_Element
   {
      /// <summary>
      /// Stored exactly as given with no facet check; it is written as an ORIGIN element whenever
      /// it is not null.
      /// </summary>
      private string _origin;

      /// <summary>
      /// Kept as text rather than bool so that a value failing the boolean check is still stored
      /// and written back unchanged.
      /// </summary>
      private string _requiresIndex;

      /// <summary>
      /// Owned child whose ParentElement is pointed at this object by the ElementCreation setter.
      /// </summary>
      private IApmcElementCreationEnum _elementCreation;

      /// <summary>
      /// Multiplicities are kept as text; both setters run the positive-integer facet check before
      /// storing.
      /// </summary>
      private string _lowerMultiplicity;

      private string _upperMultiplicity;

      /// <summary>
      /// Text flag checked with the boolean facet helper, like RequiresIndex.
      /// </summary>
      private string _upperMultiplicityIsInfinite;
      
      /// <summary>
      /// Stays null until DestinationRef is first read, which then creates the reference with this
      /// object as its parent.
      /// </summary>
      private IApmcContainerDefObjectRef _destinationRef;
      
      /// <summary>
      /// Initializes a new instance of the class <see cref="ApmcContainerReferenceDef"></see>.
      /// </summary>
      public ApmcContainerReferenceDef()
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the class <see cref="ApmcContainerReferenceDef"></see>.
      /// </summary>
      /// <param name="parent"> The parent of the new object.</param>
      public ApmcContainerReferenceDef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the class <see cref="ApmcContainerReferenceDef"></see>.
      /// </summary>
      /// <param name="shortName"> The unique short name of the new object.</param>
      public ApmcContainerReferenceDef(string shortName)
         : base(shortName)
      {
      }
      
      /// <summary>
      /// Gets or sets the property Origin.
      /// </summary>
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
      /// Gets or sets the property RequiresIndex.
      /// </summary>
      public string RequiresIndex
      {
         get
         {
            return _requiresIndex;
         }
         set
         {
            // When the helper rejects the value, only a pattern-constraint message naming this
            // element's path and the property is submitted; no exception is thrown and the
            // assignment below still happens.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value));
            }
            
            _requiresIndex = value;
         }
      }
      
      /// <summary>
      /// Gets or sets the property ElementCreation.
      /// </summary>
      public IApmcElementCreationEnum ElementCreation
      {
         get
         {
            return _elementCreation;
         }
         set
         {
            // The field is stored before the parent link is set; a null value simply clears the
            // child.
            _elementCreation = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Gets or sets the property LowerMultiplicity.
      /// </summary>
      public string LowerMultiplicity
      {
         get
         {
            return _lowerMultiplicity;
         }
         set
         {
            // A rejected value produces a validator message but is still assigned, so the object
            // can hold text that fails the check.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LowerMultiplicity", value));
            }
            
            _lowerMultiplicity = value;
         }
      }
      
      /// <summary>
      /// Gets or sets the property UpperMultiplicity.
      /// </summary>
      public string UpperMultiplicity
      {
         get
         {
            return _upperMultiplicity;
         }
         set
         {
            // Same rule as LowerMultiplicity: a failed check reports and then stores.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicity", value));
            }
            
            _upperMultiplicity = value;
         }
      }
      
      /// <summary>
      /// Gets or sets the property UpperMultiplicityIsInfinite.
      /// </summary>
      public string UpperMultiplicityIsInfinite
      {
         get
         {
            return _upperMultiplicityIsInfinite;
         }
         set
         {
            // Validation only reports; the flag is stored regardless of the check result.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "UpperMultiplicityIsInfinite", value));
            }
            
            _upperMultiplicityIsInfinite = value;
         }
      }

      /// <summary>
      /// Gets the property DestinationRef.
      /// </summary>
      public IApmcContainerDefObjectRef DestinationRef
      {
         get
         {
            // Because the reference is created here on demand, this getter never returns null, and
            // any caller that reads it creates the object.
            if (_destinationRef == null)
            {
               _destinationRef = new ApmcContainerDefObjectRef(this);
            }
            
            return _destinationRef;
         }
      }
      
      /// <summary>
      /// Gets the AutosarReferrableObject with the given short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches the inherited children in a fixed order (Desc, AdminData, Introduction,
            // Annotations) and returns the first non-null match; if two children know the same
            // short name, the earlier one wins.
            IAutosarReferrableObject obj;
            if (this.Desc != null)
            {
               obj = this.Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            
            if (this.AdminData != null)
            {
               obj = this.AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            
            if (this.Introduction != null)
            {
               obj = this.Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            
            // Annotations is queried without a null check, unlike the three single children above,
            // and is searched last.
            obj = this.Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            
            // Null means no child knows the short name; this class's own properties are not
            // searched.
            return null;
         }
      }

      /// <summary>
      /// Creates an instance of the class <see cref="ApmcElementCreationEnum"></see> and assigns it to the property <see cref="ElementCreation"></see>. Existing instances will be replaced without warning.
      /// </summary>
      public IApmcElementCreationEnum CreateElementCreation()
      {
         // The new instance comes from the shared factory and is routed through the setter, so its
         // parent is set and any earlier child is replaced; the getter then returns that same new
         // instance.
         this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
         return this.ElementCreation;
      }
      
      /// <summary>
      /// For using the visitor pattern.
      /// </summary>
      /// <param name="visitor"> The visitor which should visit this class.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree, and Visit is never called
         // for it.
         if (this.IsDeleted)
         {
            return;
         }
         
         visitor.Visit(this, role);
         // The level is raised before the children are visited. For example, if CurrentLevel
         // starts at 0 and MaxLevel is 1, the children see level 1 and are visited. Their own
         // increment then reaches 2, so grandchildren are skipped.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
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
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ElementCreation != null)
         {
            this.ElementCreation.AcceptVisitor(visitor, "ElementCreation");
         }
         // DestinationRef is read through its lazy getter, so this test always passes, and
         // visiting creates the reference if it did not exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.DestinationRef != null)
         {
            this.DestinationRef.AcceptVisitor(visitor, "DestinationRef");
         }
         
         // Restoring the level afterwards lets sibling objects visited next by the same visitor
         // start from the depth they were given.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Shared by all instances and filled only on the first TypeDescriptor access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor of the class ApmcContainerReferenceDef in the metamodel.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once; the property descriptors are borrowed from the
            // interface helpers and added in the same order used by WriteElementsAsXml and
            // ReadElementsFromXml.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcContainerReferenceDef));
               _typeDescriptor.XsdName = "APMC-CONTAINER-REFERENCE-DEF";
               _typeDescriptor.QualifiedName = "ApmcContainerReferenceDef";
               _typeDescriptor.Description = "This meta-class represents a reference to another container of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
               // Linking the base descriptor lets metamodel queries reach the inherited
               // identifiable properties as well.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcContainerReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationRef"]);
            }
            
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Returns the type descriptor of the current instance. Implementation of IAutosarObject.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Get the given property of the current instance. Implementation of IAutosarObject.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first, so a base property with the same name would
         // shadow one of these.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         
         if (propertyName == "Origin")
         {
            found = true;
            return this.Origin;
         }
         if (propertyName == "RequiresIndex")
         {
            found = true;
            return this.RequiresIndex;
         }
         if (propertyName == "ElementCreation")
         {
            found = true;
            return this.ElementCreation;
         }
         if (propertyName == "LowerMultiplicity")
         {
            found = true;
            return this.LowerMultiplicity;
         }
         if (propertyName == "UpperMultiplicity")
         {
            found = true;
            return this.UpperMultiplicity;
         }
         if (propertyName == "UpperMultiplicityIsInfinite")
         {
            found = true;
            return this.UpperMultiplicityIsInfinite;
         }
         if (propertyName == "DestinationRef")
         {
            found = true;
            return this.DestinationRef;
         }
         // Unknown names report found as false and return null, so callers can tell a missing
         // property from a property whose value is null.
         found = false;
         return null;
      }
      
      /// <summary>
      /// Set the given property of the current instance to the given value. Implementation of IAutosarObject.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance; a true result there means it already handled the
         // name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         
         if (propertyName == "Origin")
         {
            // The `as` cast turns a value of another type into null, which is then assigned, and
            // the method still reports true.
            this.Origin = value as string;
            return true;
         }
         if (propertyName == "RequiresIndex")
         {
            this.RequiresIndex = value as string;
            return true;
         }
         if (propertyName == "ElementCreation")
         {
            this.ElementCreation = value as IApmcElementCreationEnum;
            return true;
         }
         if (propertyName == "LowerMultiplicity")
         {
            this.LowerMultiplicity = value as string;
            return true;
         }
         if (propertyName == "UpperMultiplicity")
         {
            this.UpperMultiplicity = value as string;
            return true;
         }
         if (propertyName == "UpperMultiplicityIsInfinite")
         {
            this.UpperMultiplicityIsInfinite = value as string;
            return true;
         }
         if (propertyName == "DestinationRef")
         {
            // The destination cannot be replaced by name; its target is changed through the object
            // returned by DestinationRef instead.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcContainerReferenceDef.DestinationRef' is readonly.");
         }
         // False tells the caller that neither this class nor the base class knows the name.
         return false;
      }
      
      /// <summary>
      /// Private method for Foundation use.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before it is detached, the child first clears its own children through the
         // null-argument path and is then flagged as deleted, so later visitor passes skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // This is the final branch, so a non-null object that matched none of the checks above
         // reaches the exception in the else part.
         if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
         {
            ElementCreation = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      
      /// <summary>
      /// Sets the attributes of XmlWriter to represent the current instance as XML element. Implementation of IXmlFormat.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first, and the order below must match
         // ReadElementsFromXml, which only accepts elements in this sequence.
         base.WriteElementsAsXml(xmlWriter);
         // The backing field is tested rather than the property, so an unset facet produces no
         // element at all.
         if (_origin != null)
         {
            xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Origin);
            xmlWriter.WriteEndElement();
         }
         if (_requiresIndex != null)
         {
            xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.RequiresIndex);
            xmlWriter.WriteEndElement();
         }
         // The child writes its own content, and the wrapping ELEMENT-CREATION tag is opened and
         // closed here.
         if (this.ElementCreation != null)
         {
            xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
            this.ElementCreation.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_lowerMultiplicity != null)
         {
            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.LowerMultiplicity);
            xmlWriter.WriteEndElement();
         }
         if (_upperMultiplicity != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.UpperMultiplicity);
            xmlWriter.WriteEndElement();
         }
         if (_upperMultiplicityIsInfinite != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);
            xmlWriter.WriteEndElement();
         }
         // The getter never returns null, so in practice the element is written only when the
         // reference carries a non-empty target path.
         if (this.DestinationRef != null && !string.IsNullOrEmpty(this.DestinationRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.DestinationRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Reads the properties of the current instance from XmlReader. Implementation of IXmlFormat.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class consumes its own child elements and leaves the reader on the first
         // element it did not recognise, which is where the checks below start.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
         {
            // For an empty element such as a self-closing ORIGIN, the property is left untouched
            // and the single Read below moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               // ReadContentAsString consumes the text and stops on the end tag, so the Read below
               // moves to the next sibling element.
               this.Origin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               // The value goes through the setter, so an unexpected text still reaches the
               // validator during loading and is still stored.
               this.RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
         {
            // CreateElementCreation already assigns the new child, so the assignment here stores
            // that same instance again before the child reads its content.
            this.ElementCreation = this.CreateElementCreation();
            this.ElementCreation.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
               // Like the other facets, the multiplicity text is passed through the setter and its
               // positive-integer check.
               this.LowerMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
               this.UpperMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
               // The infinite-upper flag is read last among the text facets, just before the
               // destination reference.
               this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-REF")
         {
            // Reading through the lazy getter creates the reference object if needed before the
            // reference parses its content.
            this.DestinationRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
