/*
 * Models a reference to a data type mapping set. It keeps a destination kind (Dest) and an
 * optional blueprint string, and exposes the referenced object through Target only while Dest
 * names the mapping set kind. A static type descriptor, built on first use, lists the class's two
 * properties. The name-based GetPropertyValue and SetPropertyValue pair reaches those same two
 * properties once the base class declines a name. The XML methods write Dest as a hyphenated DEST
 * attribute and read it back.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Text;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using global::System.Xml.XPath;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region Type DataTypeMappingSetObjectRef

    public class DataTypeMappingSetObjectRef : AutosarObjectRef, IDataTypeMappingSetObjectRef
    {
      /// <summary>
      /// Destination kind written to the DEST attribute; the Target getter yields a value only
      /// while this equals DATA_TYPE_MAPPING_SET.
      /// </summary>
      private DataTypeMappingSetSubtypesEnum _dest;
      
      /// <summary>
      /// Stays null unless set or read from XML, and while null no BLUEPRINT-VALUE attribute is
      /// written.
      /// </summary>
      private string _blueprintValue;
      
      /// <summary>
      /// Shared by all instances; filled on the first read of TypeDescriptor and reused afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public DataTypeMappingSetObjectRef()
      {
      }

      public DataTypeMappingSetObjectRef(IAutosarObjectBase parent):base(parent)
      {
      }

      public DataTypeMappingSetSubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest = value;
         }
      }

      public string BlueprintValue
      {
         get
         {
            return _blueprintValue;
         }
         set
         {
            _blueprintValue = value;
         }
      }
      public IDataTypeMappingSet Target
      {
         get
         {
            // Any other Dest value makes the getter return null even when a target is stored, and
            // the as cast also yields null if the stored object is not an IDataTypeMappingSet.
            if ( this.Dest == DataTypeMappingSetSubtypesEnum.DATA_TYPE_MAPPING_SET)
            {
               return TargetAsReferrable as IDataTypeMappingSet;
            }
            else 
            {
              return null;
            }
         }
         set
         {
            TargetAsReferrable = value;
            
            // Dest is forced to the mapping set kind so the getter returns what was just stored;
            // assigning null still sets Dest.
            this.Dest = DataTypeMappingSetSubtypesEnum.DATA_TYPE_MAPPING_SET;
         }
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are not passed to the visitor.
         if ( IsDeleted )
            return;
         visitor.Visit(this, role);
      }

      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once: the base descriptor, four realized interface descriptors, and the Dest
            // and BlueprintValue property descriptors taken from helper descriptors are attached
            // before the instance is cached.
            if ( _typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(DataTypeMappingSetObjectRef));
              _typeDescriptor.XsdName = "DataTypeMappingSetObjectRef";
              _typeDescriptor.QualifiedName = "DataTypeMappingSetObjectRef";
              _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";
              
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTypeMappingSetObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              
              _typeDescriptor.PropertyDescriptors.Add(IDataTypeMappingSetObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
              _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }

            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return DataTypeMappingSetObjectRef.TypeDescriptor;
      }
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence; the two local names are tried only when the base
         // reports not found, and any other name ends with found false and null.
         object value = base.GetPropertyValue(propertyName, ref found);
         if ( found )
            return value;
         switch ( propertyName )
         {
            case "Dest":
                found = true;
                return Dest;
            case "BlueprintValue":
                found = true;
                return BlueprintValue;
            
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base gets the first chance; the local cases run only when it returns false.
         if ( base.SetPropertyValue(propertyName, value) )
            return true;
         switch ( propertyName )
         {
            case "Dest":
               // Unboxing cast: a value that is not a DataTypeMappingSetSubtypesEnum throws rather
               // than returning false.
               Dest = (DataTypeMappingSetSubtypesEnum) value;
               return true;
            case "BlueprintValue":
               // A non-string value becomes null through the as cast, which clears the blueprint.
               BlueprintValue = value as string;
               return true;
         }
         return false;
      }
      
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
      
         // DEST is written on every call, even when Dest was never assigned.
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores while the XML uses hyphens, so DATA_TYPE_MAPPING_SET is
         // written as DATA-TYPE-MAPPING-SET.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         if (BlueprintValue != null)
         {
           xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
           xmlWriter.WriteString(BlueprintValue);
           xmlWriter.WriteEndAttribute();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         // The reader's current local name picks which property to fill; names other than these
         // two are left to the base call above.
         switch (xmlReader.LocalName)
         {
           case "DEST":
              DataTypeMappingSetSubtypesEnum dest;
              // Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
              // Dest keeps its previous value.
              if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
                 Dest = dest;
              break;
           case "BLUEPRINT-VALUE":
              BlueprintValue = xmlReader.ReadContentAsString();
              break;
         }
      }
   }

   #endregion
}
