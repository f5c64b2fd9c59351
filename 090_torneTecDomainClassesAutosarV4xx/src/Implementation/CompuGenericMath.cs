/*
 * Holds a generic formula expression as an optional LEVEL attribute plus the element's text
 * content. Writing emits base content first, then LEVEL when set, then the text; reading fills the
 * same two members from attributes and text nodes. A lazily built, cached type descriptor lists
 * Level and Value. GetPropertyValue and SetPropertyValue expose those same two names by string and
 * always let the base class answer first.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to specify a generic formula expression.
   /// </summary>
   public class CompuGenericMath : AutosarObject, ICompuGenericMath
   {
      #region Constructors

      public CompuGenericMath()
      {
      }

      public CompuGenericMath(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Method AcceptVisitor

      /// <summary>
      /// A deleted node is skipped entirely, so visitors never see it or its role.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion

      #region Property Level access methods

      private string _level;

      public string Level
      {
         get
         {
            return _level;
         }
         set
         {
            // The value is stored whether or not the identifier check passes; a failure only
            // submits a pattern-constraint message. Its path is the nearest referrable ancestor's
            // ElementPath plus "/.../", or just "/.../" when there is no such ancestor.
            if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Level", value, null));
            }
            _level = value;
         }
      }

      #endregion

      #region Property Value access methods

      private string _value;

      public string Value
      {
         get
         {
            return _value;
         }
         set
         {
            _value = value;
         }
      }

      #endregion

      #region Serialization methods

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // A null Level writes no attribute at all, so reading the result back leaves Level null.
         if (Level != null)
         {
            xmlWriter.WriteStartAttribute("LEVEL");
            xmlWriter.WriteString(Level);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Value becomes the element's text content, written after anything the base class writes.
         xmlWriter.WriteString(Value);
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // Only an attribute named LEVEL is handled here; other local names are left to the base
         // class or ignored.
         switch (xmlReader.LocalName)
         {
           case "LEVEL":
           {
              Level = xmlReader.ReadContentAsString();
              break;
           }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Value is read only when the reader sits on a text node, so an element with no text
         // keeps its previous Value.
         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            Value = xmlReader.ReadContentAsString();
         }
      }

      #endregion

      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;
      
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and reused afterwards; the base descriptor links this type
            // into the AutosarObject hierarchy.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(CompuGenericMath));
               _typeDescriptor.XsdName = "COMPU-GENERIC-MATH";
               _typeDescriptor.QualifiedName = "CompuGenericMath";
               _typeDescriptor.Description = "This meta-class represents the ability to specify a generic formula expression.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuGenericMathHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // These entries are the interface helper's own descriptors, looked up by name, so
               // "Level" and "Value" must exist there.
               _typeDescriptor.PropertyDescriptors.Add(ICompuGenericMathHelper.TypeDescriptor.PropertyDescriptors["Level"]);
               _typeDescriptor.PropertyDescriptors.Add(ICompuGenericMathHelper.TypeDescriptor.PropertyDescriptors["Value"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are checked first, so a base property with the same name hides the one
         // here.
         object superGetResult = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return superGetResult;
         }

         switch (propertyName)
         {
            case "Level":
            {
               found = true;
               return Level;
            }
            case "Value":
            {
               found = true;
               return Value;
            }
         }
         // found is reset, so a caller can tell an unknown name from a property whose value is
         // null.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            case "Level":
            {
               // The as cast turns a non-string argument into null instead of throwing, and true
               // is still returned.
               Level = value as string;
               return true;
            }
            case "Value":
            {
               Value = value as string;
               return true;
            }
         }
         return false;
      }

      #endregion
   }
}
