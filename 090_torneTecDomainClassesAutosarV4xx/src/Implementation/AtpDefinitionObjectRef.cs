/*
 * Holds a reference to a definition element (IAtpDefinition), plus a Dest tag naming the target's
 * kind and an optional BlueprintValue string. Assigning Target stores the object through the
 * inherited TargetAsReferrable and derives Dest from the object's interface type. Reading Target
 * casts the stored object back only while Dest holds one of the listed kinds, and the typed
 * TargetAs accessors all go through Target. Dest and BlueprintValue also take part in name-based
 * property access and in XML attributes, where Dest's enum name is written with hyphens for
 * underscores and read back the other way.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AtpDefinitionObjectRef : AutosarObjectRef, IAtpDefinitionObjectRef
   {
      /// <summary>
      /// Starts at the enum's default value and is written by the Target setter, the Dest setter,
      /// SetPropertyValue and XML reading; setting it directly does not look at the stored object,
      /// so the two can disagree.
      /// </summary>
      private AtpDefinitionSubtypesEnum _dest;
      /// <summary>
      /// Optional text carried with the reference; null leaves it out of the XML output, while an
      /// empty string is still written.
      /// </summary>
      private string _blueprintValue;

      //------------------------------------------------
      // Construction
      //------------------------------------------------
      public AtpDefinitionObjectRef()
      {
      }

      public AtpDefinitionObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      //---------------------------------------------------------
      // Properties
      //---------------------------------------------------------

      public AtpDefinitionSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }

      public string BlueprintValue
      {
         get { return _blueprintValue; }
         set { _blueprintValue = value; }
      }

      /// <summary>
      /// Every listed Dest branch performs the same cast, so Dest only decides whether the stored
      /// object comes back at all. A Dest outside the list yields null even when an object is
      /// stored, and a listed Dest whose stored object is not an IAtpDefinition also yields null
      /// through the as cast.
      /// </summary>
      public IAtpDefinition Target
      {
         get
         {
            if (Dest == AtpDefinitionSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_FLOAT_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_FUNCTION_NAME_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_INTEGER_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_LINKER_SYMBOL_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_MODULE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_STRING_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_URI_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.HW_CATEGORY)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.POST_BUILD_VARIANT_CRITERION)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.SW_SYSTEMCONST)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_CONTAINER_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_PARAMETER_DEF)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_COMMON_ATTRIBUTES)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ECUC_DEFINITION_ELEMENT)
               return TargetAsReferrable as IAtpDefinition;
            else if (Dest == AtpDefinitionSubtypesEnum.ATP_DEFINITION)
               return TargetAsReferrable as IAtpDefinition;
            else
               return null;
         }
         // A null value passes no check and skips the throw, so it only clears the target and
         // Dest is kept.
         set
         {
            // The object is stored before its kind is worked out. The tests below run in order and
            // the first match wins, so specific interfaces come before general ones: an object
            // implementing both IEcucModuleDef and IAtpDefinition gets ECUC_MODULE_DEF, while
            // moving the IAtpDefinition test to the top would tag every non-null value
            // ATP_DEFINITION.
            TargetAsReferrable = value;
            if (value is IEcucAddInfoParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
            else if (value is IEcucBooleanParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
            else if (value is IEcucChoiceContainerDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
            else if (value is IEcucChoiceReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
            else if (value is IEcucEnumerationParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
            else if (value is IEcucFloatParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
            else if (value is IEcucForeignReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
            else if (value is IEcucFunctionNameDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
            else if (value is IEcucInstanceReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
            else if (value is IEcucIntegerParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
            else if (value is IEcucLinkerSymbolDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
            else if (value is IEcucModuleDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_MODULE_DEF;
            else if (value is IEcucMultilineStringParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
            else if (value is IEcucParamConfContainerDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
            else if (value is IEcucReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_REFERENCE_DEF;
            else if (value is IEcucStringParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_STRING_PARAM_DEF;
            else if (value is IEcucSymbolicNameReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
            else if (value is IEcucUriReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_URI_REFERENCE_DEF;
            else if (value is IHwCategory)
               Dest = AtpDefinitionSubtypesEnum.HW_CATEGORY;
            else if (value is IPostBuildVariantCriterion)
               Dest = AtpDefinitionSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
            else if (value is ISwSystemconst)
               Dest = AtpDefinitionSubtypesEnum.SW_SYSTEMCONST;
            else if (value is IEcucAbstractExternalReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_EXTERNAL_REFERENCE_DEF;
            else if (value is IEcucAbstractInternalReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_INTERNAL_REFERENCE_DEF;
            else if (value is IEcucAbstractReferenceDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_REFERENCE_DEF;
            else if (value is IEcucAbstractStringParamDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_ABSTRACT_STRING_PARAM_DEF;
            else if (value is IEcucContainerDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_CONTAINER_DEF;
            else if (value is IEcucParameterDef)
               Dest = AtpDefinitionSubtypesEnum.ECUC_PARAMETER_DEF;
            else if (value is IEcucCommonAttributes)
               Dest = AtpDefinitionSubtypesEnum.ECUC_COMMON_ATTRIBUTES;
            else if (value is IEcucDefinitionElement)
               Dest = AtpDefinitionSubtypesEnum.ECUC_DEFINITION_ELEMENT;
            else if (value is IAtpDefinition)
               Dest = AtpDefinitionSubtypesEnum.ATP_DEFINITION;
            else
               if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
         }
      }

      /// <summary>
      /// Typed view of Target. Reading returns null when Target is null or the stored object is not
      /// an IEcucAddInfoParamDef. Writing goes through the Target setter, so Dest is recomputed
      /// from the value. The accessors below follow the same pattern, one per concrete kind.
      /// </summary>
      public IEcucAddInfoParamDef TargetAsEcucAddInfoParamDef
      {
         get { return Target as IEcucAddInfoParamDef; }
         set { Target = value; }
      }

      public IEcucBooleanParamDef TargetAsEcucBooleanParamDef
      {
         get { return Target as IEcucBooleanParamDef; }
         set { Target = value; }
      }

      public IEcucChoiceContainerDef TargetAsEcucChoiceContainerDef
      {
         get { return Target as IEcucChoiceContainerDef; }
         set { Target = value; }
      }

      public IEcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
      {
         get { return Target as IEcucChoiceReferenceDef; }
         set { Target = value; }
      }

      public IEcucEnumerationParamDef TargetAsEcucEnumerationParamDef
      {
         get { return Target as IEcucEnumerationParamDef; }
         set { Target = value; }
      }

      public IEcucFloatParamDef TargetAsEcucFloatParamDef
      {
         get { return Target as IEcucFloatParamDef; }
         set { Target = value; }
      }

      public IEcucForeignReferenceDef TargetAsEcucForeignReferenceDef
      {
         get { return Target as IEcucForeignReferenceDef; }
         set { Target = value; }
      }

      public IEcucFunctionNameDef TargetAsEcucFunctionNameDef
      {
         get { return Target as IEcucFunctionNameDef; }
         set { Target = value; }
      }

      public IEcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
      {
         get { return Target as IEcucInstanceReferenceDef; }
         set { Target = value; }
      }

      public IEcucIntegerParamDef TargetAsEcucIntegerParamDef
      {
         get { return Target as IEcucIntegerParamDef; }
         set { Target = value; }
      }

      public IEcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
      {
         get { return Target as IEcucLinkerSymbolDef; }
         set { Target = value; }
      }

      public IEcucModuleDef TargetAsEcucModuleDef
      {
         get { return Target as IEcucModuleDef; }
         set { Target = value; }
      }

      public IEcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
      {
         get { return Target as IEcucMultilineStringParamDef; }
         set { Target = value; }
      }

      public IEcucParamConfContainerDef TargetAsEcucParamConfContainerDef
      {
         get { return Target as IEcucParamConfContainerDef; }
         set { Target = value; }
      }

      public IEcucReferenceDef TargetAsEcucReferenceDef
      {
         get { return Target as IEcucReferenceDef; }
         set { Target = value; }
      }

      public IEcucStringParamDef TargetAsEcucStringParamDef
      {
         get { return Target as IEcucStringParamDef; }
         set { Target = value; }
      }

      public IEcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
      {
         get { return Target as IEcucSymbolicNameReferenceDef; }
         set { Target = value; }
      }

      public IEcucUriReferenceDef TargetAsEcucUriReferenceDef
      {
         get { return Target as IEcucUriReferenceDef; }
         set { Target = value; }
      }

      public IHwCategory TargetAsHwCategory
      {
         get { return Target as IHwCategory; }
         set { Target = value; }
      }

      public IPostBuildVariantCriterion TargetAsPostBuildVariantCriterion
      {
         get { return Target as IPostBuildVariantCriterion; }
         set { Target = value; }
      }

      /// <summary>
      /// The abstract and general kinds, such as ECUC_CONTAINER_DEF or ATP_DEFINITION, have no
      /// typed accessor here; for those, Target is the way to read or assign the object.
      /// </summary>
      public ISwSystemconst TargetAsSwSystemconst
      {
         get { return Target as ISwSystemconst; }
         set { Target = value; }
      }

      //------------------------------------------------
      // Visit method
      //------------------------------------------------
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped, so a visitor walking the model never receives them;
         // otherwise this object goes to the visitor with the caller's role unchanged.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
      }

      //---------------------------------------------------------
      // Type manipulation
      //---------------------------------------------------------

      private static ITypeDescriptor _typeDescriptor = null;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and then shared by every instance, so later reads return
            // this same descriptor object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(AtpDefinitionObjectRef));
               _typeDescriptor.XsdName = "AtpDefinitionObjectRef";
               _typeDescriptor.QualifiedName = "AtpDefinitionObjectRef";
               _typeDescriptor.Description = "Object reference class. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceContainerDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucModuleDef     EcucMultilineStringParamDef     EcucParamConfContainerDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef     HwCategory     PostBuildVariantCriterion     SwSystemconst";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // These lookups use the same names that GetPropertyValue and SetPropertyValue
               // match, Dest and BlueprintValue, so the names must stay in step on both sides.
               _typeDescriptor.PropertyDescriptors.Add(IAtpDefinitionObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Instance route to the shared static descriptor, so each object of this class reports the
      /// same one.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base resolves its properties first, and only when it reports not found are Dest and
         // BlueprintValue checked. For example, Dest returns the boxed enum with found true, while
         // an unknown name ends with found false and null.
         object value__ = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value__;

         if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value__)
      {
         // A true from the base ends the call without touching this class's fields.
         if (base.SetPropertyValue(propertyName, value__))
            return true;

         if (propertyName == "Dest")
         {
            // Unboxing needs the value to be the enum or its underlying integer type; null or any
            // other type throws here instead of returning false.
            Dest = (AtpDefinitionSubtypesEnum)value__;
            return true;
         }
         else if (propertyName == "BlueprintValue")
         {
            // A non-string value becomes null through the as cast, and the method still reports
            // true, so the name counts as handled even when the value is dropped.
            BlueprintValue = value__ as string;
            return true;
         }
         return false;
      }

      //---------------------------------------------------------
      // XML serialization and deserialization
      //---------------------------------------------------------

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         // Base attributes are written first, so DEST and BLUEPRINT-VALUE follow them on the
         // element.
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written. Each underscore in the enum name becomes a hyphen, e.g.
         // ECUC_PARAM_CONF_CONTAINER_DEF becomes ECUC-PARAM-CONF-CONTAINER-DEF, which
         // ReadAttributesFromXml reverses.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         // Only a null BlueprintValue leaves the attribute out; an empty string still produces an
         // empty BLUEPRINT-VALUE attribute.
         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }

      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // Works on the attribute the reader is positioned on. The base sees it first, and this
         // method then checks the same local name, so names it doesn't know pass through
         // untouched.
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "DEST")
         {
            // Hyphens go back to underscores before parsing, e.g. ECUC-MODULE-DEF gives
            // ECUC_MODULE_DEF. Dest changes only when TryParseEnum reports success, so
            // unrecognized text leaves the previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out AtpDefinitionSubtypesEnum value, this,
               "Dest"))
               Dest = value;
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            // The text is taken as is; an attribute that is present but empty gives an empty
            // string rather than null.
            BlueprintValue = xmlReader.ReadContentAsString();
         }

      }

   }

}
