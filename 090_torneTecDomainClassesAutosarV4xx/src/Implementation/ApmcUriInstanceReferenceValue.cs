using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist. [LifeCycleStatus = CANDIDATE!!!]
   /// </summary>
   public class ApmcUriInstanceReferenceValue : AutosarIdentifiableObject, IApmcUriInstanceReferenceValue
   {
      #region Private fields
      private string _index;
      private IApmcContainerElementDefObjectRef _definitionRef;
      private IAnyInstanceRef _valueIref;
      #endregion
      #region Construction and destruction

      /// <summary>
      /// Creates a new instance of ApmcUriInstanceReferenceValue
      /// </summary>
      public ApmcUriInstanceReferenceValue() : base()
      { }

      /// <summary>
      /// Creates a new instance of ApmcUriInstanceReferenceValue
      /// </summary>
      /// <param name="parent">The parent element</param>
      public ApmcUriInstanceReferenceValue(IAutosarObjectBase parent) : base(parent)
      { }

      /// <summary>
      /// Creates a new instance of ApmcUriInstanceReferenceValue
      /// </summary>
      /// <param name="shortName">The short name of the element</param>
      public ApmcUriInstanceReferenceValue(string shortName) : base(shortName)
      { }

      #endregion
      #region Public properties
      /// <summary>
      /// This element specifies a string which gives an indication for an index which either a data element
      /// inside an array or an element in a container can be located at.
      /// </summary>
      public string Index
      {
         get
         {
            return _index;
         }
         set
         {
            // The value is stored even when the positive-integer facet check fails. A failure only
            // submits a pattern-constraint message to the validator; nothing is thrown.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Index", value, null));
            }
            _index = value;
         }
      }

      /// <summary>
      /// Provides a reference to one Apmc Container Element Definition element. In many cases this reference specifies a container unambiguously. But there are also situations where the role of the container element being an alternative or not is needed.
      /// </summary>
      public IApmcContainerElementDefObjectRef DefinitionRef
      {
         get
         {
            // Created lazily with this object as parent, so the getter never returns null and
            // callers need no null check.
            if (_definitionRef == null)
            {
               _definitionRef = new ApmcContainerElementDefObjectRef(this);
            }
            return _definitionRef;
         }
      }

      /// <summary>
      /// Provides a reference to one referenceValue element.
      /// </summary>
      public IAnyInstanceRef ValueIref
      {
         get
         {
            return _valueIref;
         }
         set
         {
            // The parent is assigned only for a non-null value. Setting null just detaches the
            // field and leaves the old reference's ParentElement unchanged.
            _valueIref = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      #endregion
      #region IAutosarObject Members
      /// <summary>
      /// Provides direct access to objects containing reference properties
      /// </summary>
      /// <param name="shortName">Short name of the contained element</param>
      /// <returns>contained object</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Lookup order is Desc, AdminData, Introduction, Annotations, then ValueIref. The
            // first non-null hit wins, so a name found earlier hides the same name further down.
            // Annotations is read without a null check, unlike the optional parts.
            IAutosarReferrableObject autosarObject;
            if (Desc != null)
            {
               autosarObject = Desc[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (AdminData != null)
            {
               autosarObject = AdminData[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            if (Introduction != null)
            {
               autosarObject = Introduction[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            autosarObject = Annotations[shortName];
            if (autosarObject != null)
            {
               return autosarObject;
            }
            if (ValueIref != null)
            {
               autosarObject = ValueIref[shortName];
               if (autosarObject != null)
               {
                  return autosarObject;
               }
            }
            // Null means no contained element matched the short name.
            return null;
         }
      }
      #endregion
      #region Create helper methods
      /// <summary>
      /// Creates a new IAnyInstanceRef
      /// </summary>
      /// <returns>The new IAnyInstanceRef</returns>
      public IAnyInstanceRef CreateValueIref()
      {
         // Goes through the ValueIref setter so the new instance's ParentElement is set to this
         // object. Any previous ValueIref is replaced.
         ValueIref = V4xxMain.Factory.CreateAnyInstanceRef();
         return ValueIref;
      }

      #endregion
      #region Protected methods
      /// <summary>
      /// Accepts visitors. Derived classes should enfors vistor's methods and
      /// call AcceptVisitor for all aggregated objects.
      /// </summary>
      /// <param name="visitor">Visitor to accept</param>
      /// <param name="role">The assigned role of this object</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and everything below it are skipped entirely, and the visitor is not
         // called.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised once for all children and lowered again at the end, so the
         // visitor's depth is balanced after every visit. Each child is visited only while
         // CurrentLevel is at most MaxLevel. With MaxLevel 1 and a starting level of 0, children
         // at level 1 are still visited; with MaxLevel 0, none are.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0)
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
               ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
               ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
               ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // This test always passes because the DefinitionRef getter creates the reference when
            // it is missing.
            if (DefinitionRef != null)
               ((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, "DefinitionRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ValueIref != null)
               ((IAutosarObjectBase)ValueIref).AcceptVisitor(visitor, "ValueIref");
         }
         visitor.CurrentLevel--;
      }
      #endregion
      #region Type descriptor
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Returns the type descriptor of this object
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and then shared by all instances of this
            // type.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApmcUriInstanceReferenceValue));
               _typeDescriptor.XsdName = "APMC-URI-INSTANCE-REFERENCE-VALUE";
               _typeDescriptor.QualifiedName = "ApmcUriInstanceReferenceValue";
               _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model. The referenced model element does not need to exist in the current model scope. The reference itself carries a semantics of being an identifying factor, even without the target element to exist. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcUriInstanceReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Only the three properties declared at this level are added here. Inherited
               // properties come through BaseTypeDescriptor.
               _typeDescriptor.PropertyDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor.PropertyDescriptors["Index"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IApmcUriInstanceReferenceValueHelper.TypeDescriptor.PropertyDescriptors["ValueIref"]);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Returns the type descriptor of this object
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Returns the value of the specified property
      /// </summary>
      /// <param name="propertyName">Name of the property</param>
      /// <param name="found">Whether the property has been found</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a property name it knows is never answered by the
         // switch below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "Index":
               found = true;
               return Index;
            case "DefinitionRef":
               found = true;
               return DefinitionRef;
            case "ValueIref":
               found = true;
               return ValueIref;
            default:
               // Reports unknown names through found rather than by throwing.
               found = false;
               return null;
         }
      }
      /// <summary>
      /// Sets the value of the specified property
      /// </summary>
      /// <param name="propertyName">Name of the property</param>
      /// <param name="value">Value to set</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence. This switch is only reached when the base class did
         // not handle the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "Index":
               // A value that is not a string becomes null through the "as" cast and clears Index.
               // The Index setter's validation still runs.
               Index = value as string;
               return true;
            case "DefinitionRef":
               // DefinitionRef has no setter and can only be changed through the reference object
               // itself.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'ApmcUriInstanceReferenceValue.DefinitionRef' is readonly.");
            case "ValueIref":
               // A value of any other type becomes null through the cast and clears ValueIref.
               ValueIref = value as IAnyInstanceRef;
               return true;
            default:
               return false;
         }
      }
      #endregion
      #region IAutosarObject Members
      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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
            (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ValueIref == objectToBeDeleted)
         {
            ValueIref = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion
      #region Xml IXmlFormat Members
      /// <summary>
      /// Writes the content of this element as xml.
      /// </summary>
      /// <param name="xmlWriter">The xml writer</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Tests the field so that an empty string is still written as an empty INDEX element, and
         // only null is omitted.
         if (_index != null)
         {
            xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndElement();
         }
         // A lazily created DefinitionRef with no target path is not written, so an untouched
         // reference produces no DEFINITION-REF element.
         if (DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            (DefinitionRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ValueIref != null)
         {
            // The wrapper element is written here, and the reference writes only its own content
            // inside it.
            xmlWriter.WriteStartElement("VALUE-IREF", XmlFormatHelpers.ArNamespaceUrl);
            (ValueIref as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the content of this element from XML.
      /// </summary>
      /// <param name="xmlReader">The xml reader</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Child elements are matched once each, in the fixed order INDEX, DEFINITION-REF,
         // VALUE-IREF, so each is picked up only when it follows the previous one in that order.
         // Any element not matched here is left at the reader's current position for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
         {
            // For an empty <INDEX/>, Index keeps its previous value. For a non-empty one, the
            // reader steps onto the text node and reads it as a string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
               Index = xmlReader.ReadContentAsString();
            }
            // Moves the reader past the INDEX end tag, or past the empty element, so the next
            // check sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
         {
            (DefinitionRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-IREF")
         {
            // A new instance reference is always created before reading. Any ValueIref already
            // held is replaced, and the setter makes this object its parent.
            ValueIref = CreateValueIref();
            (ValueIref as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
