namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// Represents a reference to one instance of SwitchAsynchronousTrafficShaperGroupEntry.
   /// Package: M2::AUTOSARTemplates::CommonStructure::Units
   /// Element: SwitchAsynchronousTrafficShaperGroupEntryObjectRef
   /// XSD name: SwitchAsynchronousTrafficShaperGroupEntryObjectRef
   /// </summary>
   /// <remarks>
   /// Life cycle status: valid
   /// </remarks>
   public partial class SwitchAsynchronousTrafficShaperGroupEntryObjectRef : AutosarObjectRef, ISwitchAsynchronousTrafficShaperGroupEntryObjectRef
   {
      #region Constructor

      /// <summary>
      /// Initializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntryObjectRef"/>.
      /// </summary>
      public SwitchAsynchronousTrafficShaperGroupEntryObjectRef()
      {
      }

      /// <summary>
      /// Intializes a new instance of the class <see cref="SwitchAsynchronousTrafficShaperGroupEntryObjectRef"/>.
      /// </summary>
      /// <param name="parent">The parent of the instance.</param>
      public SwitchAsynchronousTrafficShaperGroupEntryObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructor

      #region Properties

      /// <summary>
      /// Implements <see cref="ISwitchAsynchronousTrafficShaperGroupEntryObjectRef.Dest"/>
      /// </summary>
      public SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum Dest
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
      private SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum _dest;
      
      /// <summary>
      /// Implements <see cref="IRef.BlueprintValue"/>
      /// </summary>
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
      private string _blueprintValue;
      
      /// <summary>
      /// Implements <see cref="ISwitchAsynchronousTrafficShaperGroupEntryObjectRef.Target"/>
      /// </summary>
      public ISwitchAsynchronousTrafficShaperGroupEntry Target
      {
         get
         {
            // Target is only exposed while Dest names this exact subtype; any other Dest value
            // hides the stored referrable and yields null.
            if (Dest == SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum.SWITCH_ASYNCHRONOUS_TRAFFIC_SHAPER_GROUP_ENTRY)
            {
               return TargetAsReferrable as ISwitchAsynchronousTrafficShaperGroupEntry;
            }
            else
            {
               return null;
            }
         }

         set
         {
            // Any assignment, including null, forces Dest to
            // SWITCH_ASYNCHRONOUS_TRAFFIC_SHAPER_GROUP_ENTRY after the referrable is stored.
            TargetAsReferrable = value;
            Dest = SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum.SWITCH_ASYNCHRONOUS_TRAFFIC_SHAPER_GROUP_ENTRY;
         }
      }
      #endregion Properties

      #region Overridden Methods

      /// <summary>
      /// Accepts the visitor requests and initiates the accept on the children.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role of the element used for special visitings.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are not reported to visitors.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
      }
      #endregion Overridden Methods
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>The type descriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily and cached; the first access is not synchronized, so concurrent first
            // calls may each build a descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwitchAsynchronousTrafficShaperGroupEntryObjectRef));
   
               _typeDescriptor.XsdName = @"SwitchAsynchronousTrafficShaperGroupEntryObjectRef";
               _typeDescriptor.QualifiedName = @"SwitchAsynchronousTrafficShaperGroupEntryObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               #region PropertyDescriptors

               // The Dest and BlueprintValue descriptors are shared with the interface helpers
               // rather than created here.
               _typeDescriptor.PropertyDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
               #endregion PropertyDescriptors
            }

            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return SwitchAsynchronousTrafficShaperGroupEntryObjectRef.TypeDescriptor;
      }
      #region Serialization Methods

      /// <summary>
      /// Gets the value of a property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Indicates that the property is known and has been handled.</param>
      /// <returns>The value of the specified property.</returns>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence over the names handled below.
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         else if ((propertyName == @"Dest"))
         {
            found = true;
            return Dest;
         }
         else if ((propertyName == @"BlueprintValue"))
         {
            found = true;
            return BlueprintValue;
         }
         // Unknown names report found as false and return null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a property and initializes it, if necessary.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The property value.</param>
      /// <returns>true if the property had been found and handled.</returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if ((propertyName == @"Dest"))
         {
            // A direct cast, so a value of the wrong type or null throws.
            Dest = (SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum)value;
            return true;
         }
         else if ((propertyName == @"BlueprintValue"))
         {
            BlueprintValue = (value as string);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Writes the attributes of the object as XML.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> receiving the serialized attributes.</param>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         xmlWriter.WriteStartAttribute(@"DEST");
         // Underscores become hyphens in XML; SWITCH_ASYNCHRONOUS_TRAFFIC_SHAPER_GROUP_ENTRY is
         // written as SWITCH-ASYNCHRONOUS-TRAFFIC-SHAPER-GROUP-ENTRY.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // BLUEPRINT-VALUE is omitted when null; DEST is always written.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Reads the attributes of the object from XML.
      /// </summary>
      /// <param name="xmlReader">The <see cref="System.Xml.XmlReader"/> providing the serialized attributes.</param>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == @"DEST")
         {
            SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum __value;
            // Hyphens are restored to underscores before parsing; on failure Dest keeps its
            // previous value and the helper reports the problem.
            if (XmlFormatUtilities.TryParseEnum<SwitchAsynchronousTrafficShaperGroupEntrySubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __value, this, @"Dest"))
            {
               Dest = __value;
            }
         }
         else
         {
            if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
            {
               BlueprintValue = xmlReader.ReadContentAsString();
            }
         }
      }
      #endregion

   }
}
