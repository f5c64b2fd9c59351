/*
 * Reference that points by path at a read-scaling-data diagnostic service class, storing the
 * target kind in Dest and an optional blueprint value. Target resolves through the inherited
 * TargetAsReferrable only when Dest names that class, and setting Target also sets Dest to that
 * class. Both attributes are exposed by name to reflective code and listed in the type descriptor.
 * They are also written to and read from XML attributes, with underscores and hyphens swapped.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DiagnosticReadScalingDataByIdentifierClassObjectRef : 
      AutosarObjectRef, 
      IAutosarObject, 
      IAutosarObjectBase, 
      IComparable, 
      IXmlFormat, 
      IRef, 
      IDiagnosticReadScalingDataByIdentifierClassObjectRef, 
      IAutosarObjectRef
   {
      #region Fields

      /// <summary>
      /// Holds the enum's default value until it is set or read from XML. Target returns null
      /// unless it equals DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS.
      /// </summary>
      private DiagnosticReadScalingDataByIdentifierClassSubtypesEnum _dest;
      /// <summary>
      /// Null means no BLUEPRINT-VALUE attribute is written.
      /// </summary>
      private string _blueprintValue;

      #endregion
            
      #region Constructors/Destructors

      public DiagnosticReadScalingDataByIdentifierClassObjectRef()
      {
      }

      public DiagnosticReadScalingDataByIdentifierClassObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region IDiagnosticReadScalingDataByIdentifierClassObjectRef interface properties

      #region Attribute properties

      public DiagnosticReadScalingDataByIdentifierClassSubtypesEnum Dest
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

      #region Single object reference properties

      public IDiagnosticReadScalingDataByIdentifierClass Target
      {
         get
         {
            if (Dest == DiagnosticReadScalingDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS)
            {
               // The as cast also yields null when the resolved object has another type.
               return TargetAsReferrable as IDiagnosticReadScalingDataByIdentifierClass;
            }
            return null;
         }
         set
         {
            // Dest is set even when the assigned target is null, so a later target set through the
            // base still resolves here.
            TargetAsReferrable = value;
            Dest = DiagnosticReadScalingDataByIdentifierClassSubtypesEnum.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASS;         }
      }

      #endregion
      #endregion

      #region Methods

      /// <summary>
      /// Only this object is visited; no children are visited and CurrentLevel is left unchanged.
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

      #region Type descriptor

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadScalingDataByIdentifierClassObjectRef));
               _typeDescriptor.XsdName = "DiagnosticReadScalingDataByIdentifierClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifierClassObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion
      
      #region IAutosarObject members

      /// <summary>
      /// Tries the base class first. An unknown name returns null with found false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         
         if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }
         if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }         
         
         found = false;
         return null;      
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         
         if (propertyName == "Dest")
         {
            // Unboxing cast: null or a value that can't be unboxed to the enum throws instead of
            // returning false.
            Dest = (DiagnosticReadScalingDataByIdentifierClassSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // A non-string value becomes null, which later drops the attribute from XML output.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      #endregion
      #region IXmlFormat members

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, even when Dest was never set, as the enum name with underscores
         // turned into hyphens.
         xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // The BLUEPRINT-VALUE attribute is written only when BlueprintValue is not null.
         if(BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();         
         }
      }
      /// <summary>
      /// Checks only the attribute name at the reader's current position. Names other than DEST and
      /// BLUEPRINT-VALUE are ignored here after the base class has handled them.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
           {
               DiagnosticReadScalingDataByIdentifierClassSubtypesEnum destTarget;
               // Hyphens become underscores before parsing; text that doesn't parse leaves Dest
               // unchanged.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destTarget, this, "Dest"))
               {
                  Dest = destTarget;
               }            
           }
           else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
           {
               // The raw attribute text is stored unchanged, with no hyphen swap.
               BlueprintValue = xmlReader.ReadContentAsString();
            
           }
      }
      #endregion
   }
}
