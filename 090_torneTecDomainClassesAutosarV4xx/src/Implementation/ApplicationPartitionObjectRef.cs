/*
 * Represents a reference to an application partition, tagged by a Dest value that names the
 * target's subtype and optionally carrying a blueprint value. Target reads and writes the
 * inherited TargetAsReferrable but hands it back only while Dest is APPLICATION_PARTITION. Dest
 * and BlueprintValue are exposed through the dynamic property methods and written as the DEST and
 * BLUEPRINT-VALUE XML attributes. Enum underscores become hyphens on output and turn back into
 * underscores on input.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   [Serializable()]
   [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "Do not care for complicatedness of generated code.")]
   public class ApplicationPartitionObjectRef : AutosarObjectRef, IApplicationPartitionObjectRef

   {
      #region Constructors

      public ApplicationPartitionObjectRef ()
      {
      }

      public ApplicationPartitionObjectRef (IAutosarObjectBase parent):
         base (parent)
      {
      }      

      #endregion

      #region IApplicationPartitionObjectRef Members

      #region Property Dest

      /// <summary>
      /// Holds the enum's zero value until set; the Target getter depends on it.
      /// </summary>
      private ApplicationPartitionSubtypesEnum _dest;
      public ApplicationPartitionSubtypesEnum Dest
      {
         get { return this._dest; }
         set { this._dest = value; } // property setter
      } // property

      #endregion Property Dest    

      #region Property BlueprintValue

      private string _blueprintValue;
      public string BlueprintValue
      {
         get { return this._blueprintValue; }
         set { this._blueprintValue = value; } // property setter
      } // property

      #endregion Property BlueprintValue    

      #region Property Target       

      /// <summary>
      /// The getter yields null whenever Dest holds any other subtype, even if a target object is
      /// stored; the setter always sets Dest to APPLICATION_PARTITION, also when assigning null.
      /// </summary>
      public IApplicationPartition Target 
      {
         get
         {
            if (Dest == ApplicationPartitionSubtypesEnum.APPLICATION_PARTITION)
            {
               return TargetAsReferrable as IApplicationPartition;
            }
            else
               return null;
         } 
         set
         {
            TargetAsReferrable = value;
            Dest = ApplicationPartitionSubtypesEnum.APPLICATION_PARTITION;
         }
      } // property

      #endregion Property Target      

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// A reference has no child objects, so only this node is visited and the visitor's level is
      /// left unchanged.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;

         visitor.Visit(this, role);
      }

      #endregion

      #region ITypeDescription Members

      /// <summary>
      /// Built lazily on first access and shared by all instances; Dest comes from this type's
      /// interface helper and BlueprintValue from the general reference helper.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApplicationPartitionObjectRef));

               // type descriptor properties
               _typeDescriptor.XsdName = "ApplicationPartitionObjectRef";
               _typeDescriptor.QualifiedName = "ApplicationPartitionObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationPartitionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationPartitionObjectRefHelper.TypeDescriptor.
                  PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.
                  PropertyDescriptors["BlueprintValue"]);

            }
            return _typeDescriptor;
         }
      }  
      #endregion ITypeDescriptor Members      

      #region IAutosarObject Members


      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region IDynamic Members

      /// <summary>
      /// Base names take precedence; unknown names give found = false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found )
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return result;

       if (propertyName == "Dest")
         {
            found = true;
            return  Dest;
         }

       if (propertyName == "BlueprintValue")
         {
            found = true;
            return  BlueprintValue;
         }

         found = false;
         return null;
      }

      public override bool SetPropertyValue (string propertyName, object value)
      {
         if (base.SetPropertyValue (propertyName, value))
            return true;

         if (propertyName == "Dest")
         {
             // Unboxing cast: a null value or a value of another type throws instead of being
             // ignored.
             Dest = (ApplicationPartitionSubtypesEnum) value;
             return true;
         }       

         if (propertyName == "BlueprintValue")
         {
             // A non-string value becomes null but still reports success.
             BlueprintValue = value as string ;
             return true;
         }       
         return false;
      }

      #endregion IDynamic Members

      #region IXmlFormat Member


      public override void WriteAttributesAsXml (XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml (xmlWriter);
         // DEST is always written; for example APPLICATION_PARTITION becomes
         // APPLICATION-PARTITION.
         xmlWriter.WriteStartAttribute ("DEST");
         xmlWriter.WriteString (Dest.ToString ().Replace ("_", "-"));
         xmlWriter.WriteEndAttribute();

         // BLUEPRINT-VALUE is omitted when null.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute ("BLUEPRINT-VALUE");
            xmlWriter.WriteString (BlueprintValue.ToString());
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Handles the single attribute the reader is positioned on, after the base class has had its
      /// turn; names it does not know are left alone.
      /// </summary>
      public override void ReadAttributesFromXml (XmlReader xmlReader)
      {
         base.ReadAttributesFromXml (xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            ApplicationPartitionSubtypesEnum value;
            // Hyphens are turned back into underscores before parsing, mirroring the writer; if
            // TryParseEnum fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().
               Replace("-", "_"), out value, this, "Dest"))
            {
               Dest = value;
            }
            return;
         }

         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }

      }

      #endregion





   } // class ApplicationPartitionObjectRef
} // namespace
