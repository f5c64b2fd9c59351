using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// 
   /// This is a value for an attribute that is referred to in the related FmAttributeDef.
   /// 
   /// </summary>
   public class FmAttributeValue :
      AutosarObject,
      IFmAttributeValue
   {
      private IFmAttributeDefObjectRef _definitionRef;
      private string _value;

      /// <summary>
      /// Initializes a new instance.
      /// </summary>
      public FmAttributeValue()
      {
      }

      /// <summary>
      /// Initializes a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public FmAttributeValue(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Gets the Definition reference.
      /// </summary>
      public IFmAttributeDefObjectRef DefinitionRef
      {
         get
         {
            if (_definitionRef == null)
            {
               // Created on first access and owned by this value, so the getter never returns
               // null. The null checks elsewhere on DefinitionRef are therefore always true.
               _definitionRef = new FmAttributeDefObjectRef(this);
            }
            return _definitionRef;
         }
      }

      /// <summary>
      /// 
      /// This is a value for the attribute that is referred to in the role definition.
      /// 
      /// </summary>
      public string Value
      {
         get { return _value; }
         set
         {
            if (!DomainClassHelpers.CheckNumericalValueFacets(value))
            {
               // The path is the nearest referrable ancestor's path with a marker added, because
               // this element has no short name of its own. Without a referrable ancestor the
               // path is just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", value, null));
            }
            // As with DefaultValue, an invalid value is reported but still stored.
            _value = value;
         }
      }


      /// <summary>
      /// Visitor implementation
      /// </summary>
      /// <param name="visitor">The visitor</param>
      /// <param name="role">Role of the Visitor</param>
      public override void AcceptVisitor(IVisitor visitor, string role=null)
      {
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Reading DefinitionRef here creates the reference if it does not exist yet, so
            // visiting always reaches one.
            if(DefinitionRef != null)
            {
               ((IAutosarObjectBase)DefinitionRef).AcceptVisitor(visitor, "DefinitionRef");
            }
         }
         visitor.CurrentLevel--;
      }

      #region AUTOSAR type and property descriptors

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the AUTOSAR type descriptor for the class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(FmAttributeValue));
               _typeDescriptor.XsdName = "FM-ATTRIBUTE-VALUE";
               _typeDescriptor.QualifiedName = "FMAttributeValue";
               _typeDescriptor.Description = "This defines a value for the attribute that is referred to in the role definition.";
               _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmAttributeValueHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // Register all properties of this class
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeValueHelper.TypeDescriptor.PropertyDescriptors["DefinitionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IFmAttributeValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">A value indicating whether the property exists.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object objFound = base.GetPropertyValue(propertyName, ref found);
         // If the base class didn't find the property, look in derived class:
         if (found) { return objFound; }

         if (propertyName == "DefinitionRef")
         {
            found = true;
            return DefinitionRef;
         }
         if (propertyName == "Value")
         {
            found = true;
            return Value;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets the specified property to a new value.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The new value to set the property to.</param>
      /// <returns>
      /// <c>true</c> if the value was set; otherwise <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "DefinitionRef")
         {
            // The reference is owned and created lazily, so it can only be changed through its own
            // properties, never replaced.
            throw new AutosarArgumentOutOfRangeException(string.Format("Object reference property 'FmAttributeValue.DefinitionRef' is readonly."));
         }
         if (propertyName == "Value")
         {
            Value = value as string;
            return true;
         }

         return false;
      }

      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes all elements of this instance which are contained elements by calling 'WriteAsXml'
      /// of the contained elements.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference without a target path is not written, so the lazily created empty reference
         // never shows up in the output.
         if(this.DefinitionRef != null && !string.IsNullOrEmpty(this.DefinitionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)DefinitionRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if(_value != null)
         {
            xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Value);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads all elements of this instance which are contained elements by calling 'ReadFromXml'
      /// of the contained elements.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "DEFINITION-REF"))
         {
            ((IXmlFormat)DefinitionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if(xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VALUE"))
         {
            // An empty VALUE element leaves Value unset, not an empty string.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
               this.Value = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
