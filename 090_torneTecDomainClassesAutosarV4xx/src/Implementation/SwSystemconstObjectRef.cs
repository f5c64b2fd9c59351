/*
 * Holds a typed reference to a system constant: the destination kind in Dest, an optional
 * BlueprintValue string, and the resolved target, which the AutosarObjectRef base keeps through
 * TargetAsReferrable. Generic callers reach the two fields by name through GetPropertyValue and
 * SetPropertyValue, which ask the base class first. The lazily built TypeDescriptor lists both
 * fields as redefined properties. The XML attributes DEST and BLUEPRINT-VALUE are written and read
 * here, converting between the enum's underscore spelling and the hyphenated XML form.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwSystemconstObjectRef : AutosarObjectRef, ISwSystemconstObjectRef
   {
      #region Attributes

      private SwSystemconstSubtypesEnum _dest;
      private string _blueprintValue;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Constructors

      public SwSystemconstObjectRef()
      {
      }

      public SwSystemconstObjectRef(IAutosarObjectBase parent):
         base(parent)
      {
      }

      #endregion

      #region Properties

      public SwSystemconstSubtypesEnum Dest 
      {
         get { return _dest; }
         set { _dest = value; }
      }

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      #endregion

      #region Reference handling

      public ISwSystemconst Target
      {
         get
         {
            // Target yields the stored object only when Dest is SW_SYSTEMCONST; for any other Dest
            // value it returns null even if TargetAsReferrable holds an object, and the as-cast
            // also gives null when the stored object does not implement ISwSystemconst.
            switch (Dest)
            {
               case SwSystemconstSubtypesEnum.SW_SYSTEMCONST:
                  return TargetAsReferrable as ISwSystemconst;
               default:
                  return null;
            }
         }
         set
         {
            // Setting Target also forces Dest to SW_SYSTEMCONST so that a later get returns the
            // same object; Dest is set this way even when value is null.
            TargetAsReferrable = value;
            Dest = SwSystemconstSubtypesEnum.SW_SYSTEMCONST;
         }
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // never visit a deleted object
         if (IsDeleted)
            return;

         // Visit is bound from the compile-time type of this, so the visitor receives a
         // SwSystemconstObjectRef; subclasses override this method so that their own overload is
         // picked instead.
         visitor.Visit(this, role);
      }
      #endregion

      #region Descriptor handling

      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and cached in the static field, so all instances share one
            // descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwSystemconstObjectRef));

               _typeDescriptor.XsdName = "SwSystemconstObjectRef";
               _typeDescriptor.QualifiedName = "SwSystemconstObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // redefined properties
               _typeDescriptor.PropertyDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);

               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns this class's descriptor rather than the hidden base one, so code that holds only a
      /// base reference still gets the runtime type's description.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Property access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         // Base properties take precedence: any name the base class resolves never reaches the
         // switch below.
         if (found) return result;

         switch (propertyName)
         {
            case "Dest":
               found = true;
               return Dest;

            case "BlueprintValue":
               found = true;
               return BlueprintValue;

            default:
               found = false;
               return null;
         }
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         switch (propertyName)
         {
            case "Dest":
               // The unboxing cast throws for null or for a boxed value of an unrelated type such
               // as a string; no conversion is attempted.
               Dest = (SwSystemconstSubtypesEnum)value;
               return true;

            case "BlueprintValue":
               // A non-string value is stored as null, but the call still reports success.
               BlueprintValue = value as string;
               return true;

            default:
               return false;
         }
      }

      #endregion

      #region Xml serialization

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

            // DEST is written even when Dest was never set; underscores become hyphens, so
            // SW_SYSTEMCONST is written as SW-SYSTEMCONST.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         // Only null suppresses BLUEPRINT-VALUE; an empty string is still written as an empty
         // attribute.
         if(BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
	  
         // Acts on the attribute the reader is positioned on, after the base class has seen it;
         // names other than DEST and BLUEPRINT-VALUE are ignored here.
         switch(xmlReader.LocalName)
         {
            case "DEST":
               SwSystemconstSubtypesEnum destValue;
               // Hyphens are mapped back to underscores before parsing, reversing the write; when
               // TryParseEnum fails, Dest keeps its previous value.
               if (XmlFormatUtilities.TryParseEnum<SwSystemconstSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
                  Dest = destValue;
               break;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }
      #endregion
   }
}
