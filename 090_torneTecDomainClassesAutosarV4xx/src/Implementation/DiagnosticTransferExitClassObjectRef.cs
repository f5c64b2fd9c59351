/*
 * A typed reference to a DiagnosticTransferExitClass: Dest records the target's kind, and Target
 * returns the inherited referrable target only when Dest names that kind. Dest and BlueprintValue
 * are exposed through the type descriptor and the name-keyed property accessors, after the base
 * class has had its turn. In XML they are written and read as the DEST and BLUEPRINT-VALUE
 * attributes, following the base attributes.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Class DiagnosticTransferExitClassObjectRef

   [Serializable()]
   public class DiagnosticTransferExitClassObjectRef : AutosarObjectRef, IDiagnosticTransferExitClassObjectRef
	{
		#region Members

      /// <summary>
      /// Holds the enum's default until Dest is assigned directly, by setting Target, or by reading
      /// the DEST attribute.
      /// </summary>
      [NonSerialized()]
      private DiagnosticTransferExitClassSubtypesEnum _dest;

      [NonSerialized()]
      private string _blueprintValue;

      [NonSerialized()]
      private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public DiagnosticTransferExitClassObjectRef()
		{
		}
		
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Parent element.</param>
      public DiagnosticTransferExitClassObjectRef(IAutosarObjectBase parent)
         : base(parent)
		{
		}

		#endregion

		#region Properties

      public DiagnosticTransferExitClassSubtypesEnum Dest 
      { 
         get { return _dest; }
         set { _dest = value; }
      }
      

      public string BlueprintValue 
      { 
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }
      

      public IDiagnosticTransferExitClass Target
      {
         get
         {
            // Returns null when Dest names another kind or when the stored target does not
            // implement IDiagnosticTransferExitClass.
            switch (Dest)
            {
               case DiagnosticTransferExitClassSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT_CLASS:
                  return TargetAsReferrable as IDiagnosticTransferExitClass;
            }
            return null;
         }
         set
         {
            // Setting Target always sets Dest to this kind, even when the assigned target is null.
            TargetAsReferrable = value;
            Dest = DiagnosticTransferExitClassSubtypesEnum.DIAGNOSTIC_TRANSFER_EXIT_CLASS;
         }
      }
      #endregion

		#region Methods
		
        /// <summary>
        /// A reference has no children, so it visits only itself and leaves CurrentLevel unchanged.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
         {
            if (IsDeleted)
            {
               return;
            }
            
            visitor.Visit(this, role:role);
         }

		#endregion

      #region TypeDescriptor

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTransferExitClassObjectRef));
               _typeDescriptor.XsdName = "DiagnosticTransferExitClassObjectRef";
               _typeDescriptor.QualifiedName = "DiagnosticTransferExitClassObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTransferExitClassObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTransferExitClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
         // The base class gets the first chance, and unknown names come back as null with found
         // false.
         object baseValue = base.GetPropertyValue (propertyName, ref found);
         if (found == true)
         {
            return baseValue;
         }
         
         switch (propertyName)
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
      
      public override bool SetPropertyValue (string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;
         switch (propertyName)
         {
            case "Dest":
               // The value must unbox to the enum; null makes the unboxing throw
               // NullReferenceException.
               Dest = (DiagnosticTransferExitClassSubtypesEnum)value;
               return true;
            
            case "BlueprintValue":
               // A non-string value becomes null through the as-cast.
               BlueprintValue = value as string;
               return true;
         }
         return false;
      }
      #endregion
      
      #region Xml (de)serialization

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
          base.WriteAttributesAsXml(xmlWriter);
         // DEST is always written, with underscores in the enum name turned into hyphens.
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         // A null BlueprintValue writes no attribute, so reading it back also leaves the value
         // null.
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
         // The reader sits on one attribute, and its local name selects the property; any other
         // names are left to the base class.
         switch (xmlReader.LocalName)
         {
            case "DEST":
               DiagnosticTransferExitClassSubtypesEnum dest;
               // Hyphens are turned back into underscores before parsing; a failed parse leaves
               // Dest unchanged.
               if (XmlFormatUtilities.TryParseEnum<DiagnosticTransferExitClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, (IAutosarObjectBase)(this), "Dest"))
               {
                  Dest = dest;
               }
               return;
            case "BLUEPRINT-VALUE":
               BlueprintValue = xmlReader.ReadContentAsString();
               return;
         }
      }
      #endregion
   }
   #endregion
}
