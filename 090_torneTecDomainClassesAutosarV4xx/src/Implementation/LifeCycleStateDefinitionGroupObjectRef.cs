/*
 * Represents a typed reference to a life cycle state definition group: a DEST kind and an optional
 * blueprint value, alongside the target reference held by the base class. Target returns the
 * referenced object only when Dest names the group kind. Setting Target also sets Dest, so the two
 * stay in step. Both fields are written and read as XML attributes, after the base has handled its
 * own attributes.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class LifeCycleStateDefinitionGroupObjectRef : AutosarObjectRef, IRef, ILifeCycleStateDefinitionGroupObjectRef
{
   #region Default constructor
   public LifeCycleStateDefinitionGroupObjectRef() : base()
   {
   }
   #endregion
   #region Constructor with supplying a parent
   public LifeCycleStateDefinitionGroupObjectRef(IAutosarObjectBase parent) : base(parent)
   {
   }
   #endregion
   #region Variables and Properties
   /// <summary>
   /// Holds which kind of element the reference points to; Target and the DEST attribute both
   /// depend on it.
   /// </summary>
   private LifeCycleStateDefinitionGroupSubtypesEnum _dest;
   public LifeCycleStateDefinitionGroupSubtypesEnum Dest
   {
      get { return _dest; }
      set { _dest = value;}
   }
   private string _blueprintValue;
   public string BlueprintValue
   {
      get { return _blueprintValue; }
      set { _blueprintValue = value;}
   }
   #endregion
   #region Functions
   #region Template Methods
   /// <summary>
   /// The getter returns null when Dest is any other value, or when the stored target is not a life
   /// cycle state definition group. The setter always sets Dest to the group kind, even when the
   /// assigned target is null.
   /// </summary>
   public ILifeCycleStateDefinitionGroup Target
   {
      get
      {
         switch (Dest)
         {
            case LifeCycleStateDefinitionGroupSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP:
            {
               return TargetAsReferrable as ILifeCycleStateDefinitionGroup;
            }
            default:
            {
               return null;
            }
         }
      }
      set
      {
         TargetAsReferrable = value;
         Dest = LifeCycleStateDefinitionGroupSubtypesEnum.LIFE_CYCLE_STATE_DEFINITION_GROUP;
      }
   }
   #endregion
   #endregion

   #region Visitor Acceptance
   /// <summary>
   /// References have no children, so the visitor sees only this object, and the visit depth is
   /// left unchanged.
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
   #region Properties and PropertyDescriptors

   /// <summary>
   /// Built once on first access; the Dest and BlueprintValue property descriptors are taken by
   /// name from the interface helper descriptors.
   /// </summary>
   private static ITypeDescriptor _typeDescriptor;
   public static ITypeDescriptor TypeDescriptor
   {
      get
      {
         if (_typeDescriptor == null)
         {
            _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.LifeCycleStateDefinitionGroupObjectRef));
            _typeDescriptor.XsdName = "LifeCycleStateDefinitionGroupObjectRef";
            _typeDescriptor.QualifiedName = "LifeCycleStateDefinitionGroupObjectRef";
            _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus =  "valid";
		  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleStateDefinitionGroupObjectRefHelper.TypeDescriptor);
		  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
		  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
		  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleStateDefinitionGroupObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
		  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) return result;
		 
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
         bool result = base.SetPropertyValue(propertyName, value);
         if (result) return true;

      
         if (propertyName == "Dest")
         {
            // The value is cast directly, so it must be a boxed
            // LifeCycleStateDefinitionGroupSubtypesEnum, and any other value makes the cast throw.
            // BlueprintValue uses as instead, so a value that is not a string clears it.
            Dest = (LifeCycleStateDefinitionGroupSubtypesEnum)value;
            return true;
            
         }
         
         if (propertyName == "BlueprintValue")
         {
             BlueprintValue = value as string;
            return true;
         }
         
               return false;
      }
      #endregion

   #region Xml format
   public override void WriteAttributesAsXml(XmlWriter xmlWriter)
   {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // DEST is always written. The enum name is turned into its XML form by replacing underscores
      // with hyphens, so LIFE_CYCLE_STATE_DEFINITION_GROUP becomes
      // LIFE-CYCLE-STATE-DEFINITION-GROUP.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (BlueprintValue != null)
      {
         xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
         xmlWriter.WriteString(BlueprintValue);
         xmlWriter.WriteEndAttribute();
      }
   }
   #endregion

   #region Xml format
   /// <summary>
   /// Handles the single attribute the reader is positioned on, chosen by its local name; attribute
   /// names not listed here are ignored.
   /// </summary>
   public override void ReadAttributesFromXml(XmlReader xmlReader)
   {
      base.ReadAttributesFromXml(xmlReader);
      switch (xmlReader.LocalName)
      {
         case "DEST":
         {
            LifeCycleStateDefinitionGroupSubtypesEnum _Dest;
            // Reverses the writer's mapping by turning hyphens back into underscores before
            // parsing. If parsing fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _Dest, this, "Dest"))
            {
               Dest = _Dest;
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
   #endregion
}
}
