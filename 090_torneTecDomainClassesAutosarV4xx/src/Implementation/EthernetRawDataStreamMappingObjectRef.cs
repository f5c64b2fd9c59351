/*
 * Holds a typed reference to an Ethernet raw data stream mapping. The target object is kept in the
 * inherited TargetAsReferrable slot, and a DEST tag records which mapping subtype it points at.
 * Assigning Target sets the tag from the runtime type of the value, and reading Target uses the
 * tag to decide whether the stored object is returned at all. Generic property access, XML
 * attribute reading and writing, and the static type descriptor all expose the same two values,
 * Dest and BlueprintValue, so framework code can handle this reference by property name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class EthernetRawDataStreamMappingObjectRef : AutosarObjectRef, IEthernetRawDataStreamMappingObjectRef
   {
      #region Private fields
      
      /// <summary>
      /// Subtype tag of the referenced mapping. It is written to and read from the DEST attribute,
      /// and the Target getter checks it before returning the stored object.
      /// </summary>
      private EthernetRawDataStreamMappingSubtypesEnum _dest;
      /// <summary>
      /// Optional BLUEPRINT-VALUE attribute text; null means the attribute is left out when writing
      /// XML.
      /// </summary>
      private string _blueprintValue;
      
      /// <summary>
      /// A reference to the collection of descriptors for all concepts.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      /// <summary>
      /// Default constructor. Should not be called by the application (instance is created by the factory).
      /// </summary>
      public EthernetRawDataStreamMappingObjectRef()
         : base()
      {
      }

      /// <summary>
      /// Constructor used by the object factory. Should not be called by the application.
      /// </summary>
      /// <param name="parent">Direct parent of the new instance</param>
      public EthernetRawDataStreamMappingObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Setting Dest directly does not touch the stored target, so a tag set here can differ from
      /// the type of the object assigned through Target; the Target getter then filters by this tag
      /// alone.
      /// </summary>
      public EthernetRawDataStreamMappingSubtypesEnum Dest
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
      /// <summary>
      /// Gets or sets target object. Destination type can be obtained from the property DEST.
      /// </summary> 
      public new IEthernetRawDataStreamMapping Target
      {
         get 
         {
            // Every listed subtype returns the same cast of the stored object, so the tag only
            // chooses between that object and null. Any other Dest value yields null even when a
            // target is stored.
            switch (Dest)
            {
                case EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING:
                    return TargetAsReferrable as IEthernetRawDataStreamMapping;
                case EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING:
                    return TargetAsReferrable as IEthernetRawDataStreamMapping;
                case EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_MAPPING:
                    return TargetAsReferrable as IEthernetRawDataStreamMapping;
                default:
                    return null;
            }
         }
         set
         {
            TargetAsReferrable = value;
            
            // The client and server interfaces are tested before the general mapping interface. A
            // value that implements one of them gets that specific tag instead of
            // ETHERNET_RAW_DATA_STREAM_MAPPING.
            if (value is IEthernetRawDataStreamClientMapping)
            {
               Dest = EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING;
            }
            else if (value is IEthernetRawDataStreamServerMapping)
            {
               Dest = EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING;
            }
            else if (value is IEthernetRawDataStreamMapping)
            {
               Dest = EthernetRawDataStreamMappingSubtypesEnum.ETHERNET_RAW_DATA_STREAM_MAPPING;
            }
            else
            {
               // A null value only clears the target and leaves Dest as it was.
               if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
         }
      }
        /// <summary>
        /// Gets or sets target object as the type EthernetRawDataStreamClientMapping, if DEST is equal to EthernetRawDataStreamClientMapping.
        /// Returns null if Target is not of the requested type.
        /// </summary> 
        public IEthernetRawDataStreamClientMapping TargetAsEthernetRawDataStreamClientMapping
        {
            // Reads through Target, so the result is null when Dest is not one of the recognised
            // tags or when the stored object is not a client mapping.
            get { return Target as IEthernetRawDataStreamClientMapping; }
            // Assigning here goes through the Target setter, which sets Dest to
            // ETHERNET_RAW_DATA_STREAM_CLIENT_MAPPING for a client mapping.
            set { Target = value; }
        }
        /// <summary>
        /// Gets or sets target object as the type EthernetRawDataStreamServerMapping, if DEST is equal to EthernetRawDataStreamServerMapping.
        /// Returns null if Target is not of the requested type.
        /// </summary> 
        public IEthernetRawDataStreamServerMapping TargetAsEthernetRawDataStreamServerMapping
        {
            // Null unless Dest is a recognised tag and the stored object is a server mapping.
            get { return Target as IEthernetRawDataStreamServerMapping; }
            set { Target = value; }
        }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A reference flagged as deleted is skipped entirely. It has no child objects, so only
         // this node is handed to the visitor.
         if (IsDeleted) return;
          visitor.Visit(this, role);
      }

      /******************************************************/
      /*****                                            *****/
      /*****        Description of the concept          *****/ 
      /*****                                            *****/
      /******************************************************/

      /// <summary>
      /// Descriptor of the concept EthernetRawDataStreamMappingObjectRef.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and cached in a static field, so all instances share one
            // descriptor. It chains to AutosarObjectRef's descriptor and borrows the Dest and
            // BlueprintValue property descriptors from the interface helpers by name.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EthernetRawDataStreamMappingObjectRef));
               _typeDescriptor.XsdName = @"EthernetRawDataStreamMappingObjectRef";
               _typeDescriptor.QualifiedName = @"EthernetRawDataStreamMappingObjectRef";
               _typeDescriptor.Description = @"Object reference class. Valid target types are:     EthernetRawDataStreamClientMapping     EthernetRawDataStreamServerMapping";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               
               _typeDescriptor.LifeCycleStatus = "valid";
               
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
         // The base class is asked first, so a property name it knows is answered there and never
         // reaches the checks below. found is false on return only for names that neither level
         // knows.
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return returnValue;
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
            // This is an unboxing cast, so the value must be a boxed
            // EthernetRawDataStreamMappingSubtypesEnum. Another type throws InvalidCastException
            // and null throws NullReferenceException; the method never returns false for this
            // name.
            Dest = (EthernetRawDataStreamMappingSubtypesEnum)value;
            return true;
         }
         if (propertyName == "BlueprintValue")
         {
            // Any value that is not a string, including null, clears BlueprintValue instead of
            // failing.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, even when no target is set. Underscores in the enum name become
         // hyphens, e.g. ETHERNET_RAW_DATA_STREAM_SERVER_MAPPING is written as
         // ETHERNET-RAW-DATA-STREAM-SERVER-MAPPING.
         xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         
         // Only null suppresses the attribute; an empty string is still written as an empty
         // attribute.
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
         // Dispatches on the name of the attribute the reader is positioned on. Names other than
         // DEST and BLUEPRINT-VALUE are left to the base call above and ignored here.
         switch (xmlReader.LocalName)
         {
            case "DEST":
               {
                  EthernetRawDataStreamMappingSubtypesEnum tempValue;
                  // Turns hyphens back into underscores before parsing, reversing the write side.
                  // If TryParseEnum fails, Dest keeps its previous value.
                  if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "Dest"))
                  {
                     Dest = tempValue;
                  }
                  break;
               }
            case "BLUEPRINT-VALUE":
               {
                  BlueprintValue = xmlReader.ReadContentAsString();
                  break;
               }
         }
      }
   }
}
