/*
 * Holds one reference definition of the configuration model: string-valued attributes for origin,
 * index requirement, multiplicities and destination context and type, plus one owned
 * ElementCreation child. Setters on the boolean and positive-integer attributes report bad text to
 * the shared validator but still store it. GetPropertyValue and SetPropertyValue give name-based
 * access and ask the base class first. XML writing and reading handle base elements first and then
 * this class's elements in one fixed order, each one optional. AcceptVisitor, DeleteChild and the
 * indexer cover the inherited children (short-name fragments, long name, description, admin data,
 * introduction, annotations) and ElementCreation.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The three constructors only forward to the base class. An instance can be created with no
   /// parent, attached to a parent object, or named by a short name.
   /// </summary>
   public class ApmcUpstreamDocInstanceReferenceDef : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IApmcUpstreamDocInstanceReferenceDef, torneTec.DomainClasses.Autosar.V4xx.IApmcParamConfContainerDef_Element
   {
      /// <summary>
      /// Attributes are kept as raw strings, exactly as read or set. Null means the element is
      /// absent, and the XML writer then leaves that element out.
      /// </summary>
      private string               _origin;
      private string               _requiresIndex;
      /// <summary>
      /// This is the only attribute held as an object rather than text. It is a child of this
      /// object: the setter sets its ParentElement, and visiting and deleting treat it as a child.
      /// </summary>
      private IApmcElementCreationEnum _elementCreation;
      private string               _lowerMultiplicity;
      private string               _upperMultiplicity;
      /// <summary>
      /// Boolean text is kept as a string, not as a bool, so any text read from XML survives a
      /// round trip unchanged, even when the facet check fails.
      /// </summary>
      private string               _upperMultiplicityIsInfinite;
      private string               _destinationContext;
      private string               _destinationType;
   
      public ApmcUpstreamDocInstanceReferenceDef()
      {
      }
   
      public ApmcUpstreamDocInstanceReferenceDef(IAutosarObjectBase parent) : base(parent)
      {
      }
   
      public ApmcUpstreamDocInstanceReferenceDef(string shortName) : base(shortName)
      {
      }
   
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
            // A failed facet check only submits a pattern-constraint message, naming this object's
            // ElementPath and the property. The value is stored anyway, so loading or setting bad
            // text never throws here.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
            }
            _requiresIndex = value;
         }
      }
   
      public IApmcElementCreationEnum ElementCreation
      {
         get { return _elementCreation; }
         set
         {
            _elementCreation = value;
            // A null value just clears the field. A non-null child is re-parented to this object,
            // whether it comes from CreateElementCreation, the XML reader or SetPropertyValue.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
   
      public string LowerMultiplicity
      {
         get { return _lowerMultiplicity; }
         set
         {
            // Same report-then-store rule as the boolean setters, using the positive-integer facet
            // check. This setter is not compared against UpperMultiplicity, and the upper one is
            // not compared against UpperMultiplicityIsInfinite.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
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
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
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
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value));
            }
            _upperMultiplicityIsInfinite = value;
         }
      }
   
      public string DestinationContext
      {
         get { return _destinationContext; }
         set { _destinationContext = value; }
      }
   
      public string DestinationType
      {
         get { return _destinationType; }
         set { _destinationType = value; }
      }
   
      /// <summary>
      /// Looks up a child by short name. It asks Desc, AdminData and Introduction, each only when
      /// it is set, and then Annotations. The first non-null hit wins. ShortNameFragments, LongName
      /// and ElementCreation are not searched. Annotations is read with no null check, so it must
      /// always exist; the Count checks elsewhere rely on that too.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject child;
            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            child = Annotations[shortName];
            if (child != null)
            {
               return child;
            }
            return null;
         }
      }
   
      /// <summary>
      /// Replaces any existing ElementCreation with a new instance from the V4xx factory. The
      /// property setter runs, so the new child's ParentElement points here. The same instance is
      /// returned for the caller to fill.
      /// </summary>
      public IApmcElementCreationEnum CreateElementCreation()
      {
         ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
         return ElementCreation;
      }
   
      /// <summary>
      /// A deleted object is skipped together with its whole subtree. Otherwise this object is
      /// visited at the current level, the level is raised by one for the children, and each child
      /// is visited only while CurrentLevel &lt;= MaxLevel. For example, with CurrentLevel 0 and
      /// MaxLevel 0 the object is visited, the level becomes 1, and no child is entered. The
      /// decrement at the end restores the level for the caller's next sibling.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Children are visited in a fixed order, the same order used by DeleteChild and the XML
         // writer. The role string passed to each child names the member that holds it.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ElementCreation != null)
         {
            ElementCreation.AcceptVisitor(visitor, "ElementCreation");
         }
         visitor.CurrentLevel--;
      }
   
      /// <summary>
      /// Built on first access and cached in a static field for all instances. The descriptor links
      /// to the base type's descriptor, lists every realized interface, and reuses property
      /// descriptors taken from the interface helper descriptors rather than creating its own.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApmcUpstreamDocInstanceReferenceDef));
               // XsdName is the XML element name for this type, and QualifiedName is the class
               // name.
               _typeDescriptor.XsdName = @"APMC-UPSTREAM-DOC-INSTANCE-REFERENCE-DEF";
               _typeDescriptor.QualifiedName = @"ApmcUpstreamDocInstanceReferenceDef";
               _typeDescriptor.Description = @"This meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements on design level in order to identify a model element that sparked the existence of the owner of the reference. In other words, it is possible to annotate which design element was taken as the basis for the target-configuration model element that owns the reference. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcUpstreamDocInstanceReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcContainerElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcConfigurationElementDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Each property descriptor is fetched by name from the helper of the interface that
               // declares the property, so these names must match the keys in those helpers.
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors[@"Origin"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors[@"RequiresIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[@"ElementCreation"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[@"LowerMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[@"UpperMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[@"UpperMultiplicityIsInfinite"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors[@"DestinationContext"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IApmcAbstractInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors[@"DestinationType"]);
               _typeDescriptor.LifeCycleStatus = @"candidate";
            }
            return _typeDescriptor;
         }
      }
   
      /// <summary>
      /// Routes the instance call to the static descriptor. A caller holding a base-typed reference
      /// therefore gets this type's descriptor, not the one the static property hides.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
   
      /// <summary>
      /// The base class is asked first, so any name it knows is answered there. For this class's
      /// eight names, found is set to true even when the value is null; that means the property
      /// exists but is unset. Any other name returns null with found false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == @"Origin")
         {
            found = true;
            return Origin;
         }
         if (propertyName == @"RequiresIndex")
         {
            found = true;
            return RequiresIndex;
         }
         if (propertyName == @"ElementCreation")
         {
            found = true;
            return ElementCreation;
         }
         if (propertyName == @"LowerMultiplicity")
         {
            found = true;
            return LowerMultiplicity;
         }
         if (propertyName == @"UpperMultiplicity")
         {
            found = true;
            return UpperMultiplicity;
         }
         if (propertyName == @"UpperMultiplicityIsInfinite")
         {
            found = true;
            return UpperMultiplicityIsInfinite;
         }
         if (propertyName == @"DestinationContext")
         {
            found = true;
            return DestinationContext;
         }
         if (propertyName == @"DestinationType")
         {
            found = true;
            return DestinationType;
         }
         found = false;
         return null;
      }
   
      /// <summary>
      /// Returns true once a name is handled, either by the base class or by one of this class's
      /// eight branches. A value of the wrong type becomes null through the as cast and is stored
      /// as null, still returning true. An unknown name returns false and changes nothing.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == @"Origin")
         {
            Origin = value as string;
            return true;
         }
         if (propertyName == @"RequiresIndex")
         {
            RequiresIndex = value as string;
            return true;
         }
         if (propertyName == @"ElementCreation")
         {
            ElementCreation = value as IApmcElementCreationEnum;
            return true;
         }
         if (propertyName == @"LowerMultiplicity")
         {
            LowerMultiplicity = value as string;
            return true;
         }
         if (propertyName == @"UpperMultiplicity")
         {
            UpperMultiplicity = value as string;
            return true;
         }
         if (propertyName == @"UpperMultiplicityIsInfinite")
         {
            UpperMultiplicityIsInfinite = value as string;
            return true;
         }
         if (propertyName == @"DestinationContext")
         {
            DestinationContext = value as string;
            return true;
         }
         if (propertyName == @"DestinationType")
         {
            DestinationType = value as string;
            return true;
         }
         return false;
      }
   
      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A specific target first clears its own children through a null call and is marked
         // deleted. Only then is it unhooked from the member below that holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a null argument no branch returns early, so every member is cleared in turn and
         // the ElementCreation branch ends the call. With a target, the first member that holds it
         // is cleared and the method returns.
         if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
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
         if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
         {
            ElementCreation = null;
            return;
         }
         // Reached only for a non-null object held by no member. By this point that object has
         // already been marked deleted and its children cleared.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
   
      /// <summary>
      /// The base elements are written first, then this class's elements in the same fixed order
      /// that ReadElementsFromXml expects. The null checks use the fields, so an empty string is
      /// still written as an empty element, while null writes nothing.
      /// </summary>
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
            // The wrapper element is written here. ElementCreation writes only its content inside
            // it.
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
         if (_destinationContext != null)
         {
            xmlWriter.WriteStartElement("DESTINATION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DestinationContext);
            xmlWriter.WriteEndElement();
         }
         if (_destinationType != null)
         {
            xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DestinationType);
            xmlWriter.WriteEndElement();
         }
      }
   
      /// <summary>
      /// Reading starts right after the base elements. Each block consumes one element only if it
      /// is the current node and its name matches, so elements must appear in this order. An
      /// element that is missing is skipped, and one that appears out of order is left for the
      /// caller. Values go through the setters, so facet messages are also raised while loading.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader); // read base class properties
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
         {
            // For a non-empty element, the first Read moves to the text node, CheckTextNode checks
            // it, and ReadContentAsString reads the text and stops on the end tag. The Read after
            // the inner block steps past the end tag, or past the whole element if it is
            // self-closing. A self-closing element such as an empty ORIGIN element leaves the
            // property null.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               Origin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRES-INDEX"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-CREATION"))
         {
            // The child is created and parented through CreateElementCreation, then reads its own
            // content. The following Read advances once more before the next element name is
            // checked.
            ElementCreation = CreateElementCreation();
            ElementCreation.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-MULTIPLICITY"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
               LowerMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
               UpperMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
               UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-CONTEXT"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-CONTEXT");
               DestinationContext = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESTINATION-TYPE"))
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
   }
}
