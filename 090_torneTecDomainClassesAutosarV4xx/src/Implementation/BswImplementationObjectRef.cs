/*
 * Models a reference to a BSW implementation. It stores a destination kind and an optional
 * blueprint value on top of the base reference target. Both values can be read and written by name
 * through GetPropertyValue and SetPropertyValue, each of which asks the base class first. The
 * static type descriptor lists the same two properties for the metadata layer. XML persistence
 * writes DEST and BLUEPRINT-VALUE after the base attributes and reads them back one attribute at a
 * time, converting between enum underscores and XML hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// implementation of the AUTOSAR ecore type BswImplementationObjectRef. 
   /// </summary>
   public class BswImplementationObjectRef : AutosarObjectRef, IAutosarObject, System.IComparable, IXmlFormat, IRef, IBswImplementationObjectRef, IAutosarObjectRef
   {
      #region Fields
      /// <summary>
      /// Destination kind of the reference; Target only yields a value while this equals
      /// BSW_IMPLEMENTATION.
      /// </summary>
      private BswImplementationSubtypesEnum _dest;
      /// <summary>
      /// Optional blueprint text; while it is null the BLUEPRINT-VALUE attribute is left out when
      /// writing XML.
      /// </summary>
      private string _blueprintValue;

      /// <summary>
      /// Shared by all instances; built on the first read of TypeDescriptor and reused afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      /// <summary>
      /// Constructs a new instance of class BswImplementationObjectRef
      /// </summary>
      public BswImplementationObjectRef() : base()
      {
      }

      /// <summary>
      /// Passes the owning element on to the base reference.
      /// </summary>
      public BswImplementationObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region Properties Dest, BlueprintValue, Target
      /// <summary>
      /// implementation of IBswImplementationObjectRef.Dest
      /// </summary>
      public BswImplementationSubtypesEnum Dest
      {
         get {  return _dest; }
         set {  _dest = value; }
      }
      /// <summary>
      /// implementation of IRef.BlueprintValue
      /// </summary>
      public string BlueprintValue
      {
         get {  return _blueprintValue; }
         set {  _blueprintValue = value; }
      }
      /// <summary>
      /// implementation of IBswImplementationObjectRef.Target
      /// </summary>
      public IBswImplementation Target
      {
         // Filters by Dest, so a reference with any other destination kind reads as null even if a
         // referrable is stored; the as-cast also gives null when the stored target is not an
         // IBswImplementation.
         get 
         {
            if (Dest == BswImplementationSubtypesEnum.BSW_IMPLEMENTATION)
            {
               return TargetAsReferrable as IBswImplementation;
            }
            return null;
         }
         // Setting the target also forces Dest to BSW_IMPLEMENTATION so the getter returns it
         // afterwards; this happens even when the value is null.
         set
         {
            TargetAsReferrable = value;
            Dest = BswImplementationSubtypesEnum.BSW_IMPLEMENTATION;
         }
      }
      #endregion

      #region Visitor Pattern
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped and the visitor is not called for them.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
      }

      #endregion
      #region XmlFormat
      #region Meta-Information
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Lazy build: links the base reference descriptor, records the realized interfaces,
            // and copies the Dest and BlueprintValue property descriptors from the interface
            // helpers.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswImplementationObjectRef));
               _typeDescriptor.XsdName = "BswImplementationObjectRef";
               _typeDescriptor.QualifiedName = "BswImplementationObjectRef";
               _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor as ITypeDescriptor;
      }
      #endregion

      #region AutosarObject Members
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take priority; the local names are checked only when the base reports
         // not found, and any other name ends with found set to false and null returned.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch(propertyName)
         {
            case "Dest": found = true; return Dest;
            case "BlueprintValue": found = true; return BlueprintValue;
            default: found = false; return null;
         }
      }
      /// <summary>
      /// Sets the value of the given property
      /// </summary>
      /// <param name="propertyName">the name of the property</param>
      /// <param name="value">the new value of the property</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base handles its own names first. For Dest the value must be a boxed enum of this
         // type, or the unboxing cast throws; for BlueprintValue a non-string value becomes null.
         if (base.SetPropertyValue(propertyName, value)) return true;
         switch(propertyName)
         {
            case "Dest": Dest = (BswImplementationSubtypesEnum) value; return true;
            case "BlueprintValue": BlueprintValue = value as string; return true;
            default: return false;
         }
      }
      #endregion

      #region Xml persistence
      /// <summary>
      /// Writes all attributes.
      /// </summary>
      /// <param name="xmlWriter">the 'output stream'</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml (xmlWriter);
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores but the XML form uses hyphens, so BSW_IMPLEMENTATION is
         // written as BSW-IMPLEMENTATION; DEST is written whatever its value.
         xmlWriter.WriteString (Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString (BlueprintValue.ToString());
            xmlWriter.WriteEndAttribute();
         }
      }
      /// <summary>
      /// Loads all attributes from the current Xml source element.
      /// </summary>
      /// <param name="xmlReader">the 'input stream'</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml (xmlReader);
         // Works with the reader on a single attribute; this switch handles only DEST and
         // BLUEPRINT-VALUE and ignores other names after the base call.
         switch(xmlReader.LocalName)
         {
            case "DEST":
               BswImplementationSubtypesEnum dest;
               // Turns hyphens back into underscores before parsing; if parsing fails, Dest keeps
               // its previous value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                  Dest = dest;
               break;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               break;
         }
      }
      #endregion
      #endregion
   }
}
