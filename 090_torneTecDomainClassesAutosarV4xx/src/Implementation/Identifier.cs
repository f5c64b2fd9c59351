/*
 * Represents an identifier value with two optional string attributes, a blueprint value and a name
 * pattern, on top of a base simple-object type that supplies Value. Ordering compares Value, then
 * the name pattern, and it also accepts a plain string to compare against Value. The object has no
 * children: visiting reports only itself, and its extra data travels as XML attributes rather than
 * elements. Its static type descriptor marks it as primitive.
 */
using System;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [Serializable()]
   public class Identifier : IdentifierSimpleObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifier, IIdentifierSimpleObject
   {
      private string _blueprintValue;
      private string _namePattern;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The ordering keys are Value, then NamePattern, then the base comparison; BlueprintValue is
      /// never compared.
      /// </summary>
      public override int CompareTo(object obj)
      {
         IIdentifier other = obj as IIdentifier;
         if (other == null) 
         {
            // If other is not a valid object reference, this instance is greater.
            if (obj == null)
               return 1;

            // A plain string is compared against Value using the foundation's configured
            // comparison mode, but only when Value has visible content; a null or blank Value
            // leaves the decision to the base comparison.
            string otherStr = obj as string;
            if (otherStr != null && !string.IsNullOrWhiteSpace(this.Value))
            {
               // compare directly against value
               return string.Compare(this.Value, otherStr, FoundationMain.StringComparisonMode);
            }
            return base.CompareTo(obj);
         }
         int valueCompareToResult;
         // For each key, a present value sorts after a missing one: Value "CanIf" against a null
         // Value returns 1, and two present values return the sign of string.Compare under the
         // configured mode.
         if (Value != null && other.Value != null) 
         {
            valueCompareToResult = string.Compare(Value, other.Value, FoundationMain.StringComparisonMode);
            if (valueCompareToResult != 0)
               return valueCompareToResult;
         }
         else
         {
            if (Value != null)
               return 1;
            else if (other.Value != null)
               return -1;
         }
         // Reached only when the Values compared equal or were both null.
         int namePatternCompareToResult;
         if (NamePattern != null && other.NamePattern != null) 
         {
            namePatternCompareToResult = string.Compare(NamePattern, other.NamePattern, FoundationMain.StringComparisonMode);
            if (namePatternCompareToResult != 0)
               return namePatternCompareToResult;
         }
         else
         {
            if (NamePattern != null)
               return 1;
            else if (other.NamePattern != null)
               return -1;
         }
         return base.CompareTo(obj);
      }
      public Identifier()
         : base()
      {
      }
      public Identifier(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      /// <summary>
      /// Stored without validation; a null value means the attribute is left out when writing.
      /// </summary>
      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }
      public string NamePattern
      {
         get { return _namePattern; }
         set { _namePattern = value; }
      }

      /// <summary>Call this methode for visitor pattern. 'Accept' the iterator ('visitor') into the model structure (part).</summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">An optional string parameter that describes the type of relation between the parent and the child.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Identifier has no child objects, so visiting stops at this object and the visitor's
         // level is never changed.
         if (this.IsDeleted)
            return;
         visitor.Visit(this, role);
      }
      /// <summary>
      /// Built on first access and cached; flagged as primitive, with both property descriptors
      /// taken by name from the identifier helper's descriptor.
      /// </summary>
      public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Identifier))
               {
                  XsdName = "IDENTIFIER",
                  QualifiedName = "Identifier",
                  Description = @"An Identifier is a string with a number of constraints on its appearance, satisfying the requirements typical programming languages define for their Identifiers. This datatype represents a string, that can be used as a c-Identifier. It shall start with a letter, may consist of letters, digits and underscores.",
                  IsPrimitive = true,
                  /******* class hierarchy realization infos ********/
                  BaseTypeDescriptor = IdentifierSimpleObject.TypeDescriptor,
                  LifeCycleStatus = "valid",
               };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifierSimpleObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIdentifierHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
               _typeDescriptor.PropertyDescriptors.Add(IIdentifierHelper.TypeDescriptor.PropertyDescriptors["NamePattern"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>Gets the property value of the property with the given name.</summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Outputs whether a property with the given name was found.</param>
      /// <returns>The value of the property. If the property was not found the return value is <c>null</c>.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "BlueprintValue": { found = true; return BlueprintValue; }
            case "NamePattern": { found = true; return NamePattern; }
            default: found = false; return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true; // base class handled already
         switch (propertyName)
         {
            case "BlueprintValue": { BlueprintValue = value as string; return true; }
            case "NamePattern": { NamePattern = value as string; return true; }
            default: return false;
         }
      }


      #region Serialization
      /// <summary>
      /// Each attribute is written only when its property is non-null; an empty string still
      /// produces an empty attribute.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
               xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
         if (NamePattern != null)
         {
            xmlWriter.WriteStartAttribute("NAME-PATTERN");
               xmlWriter.WriteString(NamePattern);
            xmlWriter.WriteEndAttribute();
         }
      }
      
      /// <summary>
      /// Handles only the attribute the reader is currently positioned on. The first matching name
      /// is read as a string and the method returns, so at most one property is set per call, and
      /// any other name leaves both properties unchanged.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
         if (xmlReader.LocalName == "NAME-PATTERN")
         {
            NamePattern = xmlReader.ReadContentAsString();
            return;
         }
      }
      #endregion
   }
}
