/*
 * Models one AUTOSAR ECUC choice-reference definition as an in-memory object that can be read from
 * and written to ARXML, walked by visitors, read and changed by property name, and pruned child by
 * child. When a single-valued child is assigned, the setter makes this object its parent.
 * Collections are created on first access and receive this object as their owner.
 * ReadElementsFromXml and WriteElementsAsXml both let the base class handle the inherited elements
 * first, then process this type's elements in one fixed sequence, which is also the order of the
 * property descriptors listed in TypeDescriptor. GetPropertyValue and SetPropertyValue also ask
 * the base class first and only then match this type's own property names. Scope is an optional
 * enum, so whether it is set is tracked in HasScope, which the getter, GetPropertyValue and the
 * XML writer check before they touch the value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   using System;
   using System.Xml;
   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar.Foundation;
   
   /// <summary>
   /// Members used through this but not declared here, such as ShortNameFragments, LongName, Desc,
   /// AdminData, Introduction and Annotations, come from AutosarIdentifiableObject. This class adds
   /// the definition-element, common-attribute and reference-definition members, and one instance
   /// serves every interface in the list.
   /// </summary>
   public class EcucChoiceReferenceDef : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEcucDefinitionElement, IAtpDefinition, IEcucCommonAttributes, IEcucAbstractReferenceDef, IEcucAbstractInternalReferenceDef, IEcucChoiceReferenceDef, IEcucParamConfContainerDef_Reference, IEcucDestinationUriPolicy_Reference
   {
      
      #region Private Fields
      
      /// <summary>
      /// Stays null until RelatedTraceItemRef is first read. AcceptVisitor, WriteElementsAsXml and
      /// GetPropertyValue all read that property, so any of them creates the reference.
      /// </summary>
      private ITraceableObjectRef _relatedTraceItemRef;
      
      /// <summary>
      /// Created by the EcucValidationConds getter with this object as owner. The indexer,
      /// AcceptVisitor, DeleteChild and the XML methods all go through that getter, so each of them
      /// can create the collection.
      /// </summary>
      private IEcucValidationConditionCollection _ecucValidationConds;
      
      /// <summary>
      /// Optional single child. Null means there is no ECUC-COND element, and it is then neither
      /// visited nor written.
      /// </summary>
      private IEcucConditionSpecification _ecucCond;
      
      /// <summary>
      /// Optional lower bound held as a variation-point object rather than a number. Null means the
      /// element is absent, and it is then neither visited nor written.
      /// </summary>
      private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
      
      /// <summary>
      /// Optional upper bound with the same null-means-absent rule as _lowerMultiplicity.
      /// </summary>
      private IPositiveIntegerValueVariationPoint _upperMultiplicity;
      
      /// <summary>
      /// Optional flag object with null meaning absent. Nothing in this class compares it with
      /// _upperMultiplicity, so both can be set at the same time.
      /// </summary>
      private IBooleanValueVariationPoint _upperMultiplicityInfinite;
      
      /// <summary>
      /// Raw enum storage. It counts only while _hasScope is true, because a default-valued field
      /// looks the same as a deliberately assigned first enum member.
      /// </summary>
      private EcucScopeEnum _scope;
      
      /// <summary>
      /// Presence flag for _scope. The Scope setter sets it; it is cleared only by writing HasScope
      /// directly or by calling SetPropertyValue("Scope", null).
      /// </summary>
      private Boolean _hasScope;
      
      /// <summary>
      /// Optional single child, re-parented to this object by its setter.
      /// </summary>
      private IEcucConfigurationClassAffection _configurationClassAffection;
      
      /// <summary>
      /// Created on first access by ImplementationConfigClasses, owned by this object.
      /// </summary>
      private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
      
      /// <summary>
      /// Created on first access by MultiplicityConfigClasses, owned by this object.
      /// </summary>
      private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
      
      /// <summary>
      /// This and the other string fields below are written to XML only when non-null. An empty
      /// string therefore still produces an empty element, while null leaves the element out.
      /// </summary>
      private String _origin;
      
      /// <summary>
      /// Holds boolean-like text exactly as given. The setter reports values that fail the boolean
      /// facet check but stores them anyway.
      /// </summary>
      private String _postBuildVariantMultiplicity;
      
      private String _postBuildVariantValue;
      
      private String _requiresIndex;
      
      /// <summary>
      /// Created on first access by ValueConfigClasses, owned by this object.
      /// </summary>
      private IEcucValueConfigurationClassCollection _valueConfigClasses;
      
      private String _withAuto;
      
      private String _requiresSymbolicNameValue;
      
      /// <summary>
      /// Created on first access by DestinationRefs, owned by this object. Its items are read and
      /// written through the interface type, not a concrete class.
      /// </summary>
      private IEcucContainerDefObjectRefCollection _destinationRefs;
      
      /// <summary>
      /// Shared by all instances. The TypeDescriptor getter fills it on first access and reuses it
      /// afterwards.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      #endregion
      
      #region Constructors
      
      /// <summary>
      /// Initializes a new instance of the EcucChoiceReferenceDef class.
      /// </summary>
      public EcucChoiceReferenceDef()
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the EcucChoiceReferenceDef class.
      /// </summary>
      /// <param name="parent">Parent object (of type IAutosarObjectBase).</param>
      public EcucChoiceReferenceDef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent)
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the EcucChoiceReferenceDef class.
      /// </summary>
      /// <param name="shortName">ShortName of this object.</param>
      public EcucChoiceReferenceDef(System.String shortName) : 
              base(shortName)
      {
      }
      
      #endregion
      
      #region Public Properties
      
      /// <summary>
      /// Gets the existing <see cref="ITraceableObjectRef" />object. If no such object exists, a new object will be automatically created.
      /// </summary>
      /// <value>The <see cref="ITraceableObjectRef" />object.</value>
      public ITraceableObjectRef RelatedTraceItemRef
      {
         // Creates the reference on first read with this object as owner, so the getter never
         // returns null and callers need no null check.
         get
         {
            if ((this._relatedTraceItemRef == null))
            {
               this._relatedTraceItemRef = new TraceableObjectRef(this);
            }
            return this._relatedTraceItemRef;
         }
      }
      
      /// <summary>
      /// Gets the EcucValidationConds object.
      /// </summary>
      public IEcucValidationConditionCollection EcucValidationConds
      {
         // Creates the collection on first read, so even a Count check on a fresh object allocates
         // it.
         get
         {
            if ((this._ecucValidationConds == null))
            {
               this._ecucValidationConds = new EcucValidationConditionCollection(this);
            }
            return this._ecucValidationConds;
         }
      }
      
      /// <summary>
      /// Gets or sets the EcucCond object.
      /// </summary>
      public IEcucConditionSpecification EcucCond
      {
         get
         {
            return this._ecucCond;
         }
         // Assigning null only empties the slot; the previous child's ParentElement is left as it
         // was. A non-null value is cast to IAutosarObjectBase, so the object must implement that
         // interface or the cast throws InvalidCastException.
         set
         {
            this._ecucCond = value;
            if ((value != null))
            {
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Specifies the lower multiplicity of aggregation in this specific element. Whereas in EcucAbstractObjectReferenceDef and EcucChoiceReferenceDef the lower multiplicity of one is fixed, in EcucParamConfContainerDef the new containers as well as the existing containers that can be modified have a variable lower multplicity.
      /// <para>(Multiplicity: 0..1)</para>
      /// </summary>
      public IPositiveIntegerValueVariationPoint LowerMultiplicity
      {
         get
         {
            return this._lowerMultiplicity;
         }
         // Same re-parenting rule as EcucCond. CreateLowerMultiplicity and ReadElementsFromXml
         // both assign through this setter.
         set
         {
            this._lowerMultiplicity = value;
            if ((value != null))
            {
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Specifies the upper multiplicity of aggregation in this specific element. Whereas in EcucAbstractObjectReferenceDef and EcucChoiceReferenceDef the upper multiplicity of one is fixed, in EcucParamConfContainerDef the new containers as well as the existing containers that can be modified have a variable upper multiplicity.
      /// <para>(Multiplicity: 0..1)</para>
      /// </summary>
      public IPositiveIntegerValueVariationPoint UpperMultiplicity
      {
         get
         {
            return this._upperMultiplicity;
         }
         // Same re-parenting rule as EcucCond. Null removes the UPPER-MULTIPLICITY element from
         // the output.
         set
         {
            this._upperMultiplicity = value;
            if ((value != null))
            {
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Specifies wether the upper multiplicity is infinite.
      /// <para>(Multiplicity: 0..1)</para>
      /// </summary>
      public IBooleanValueVariationPoint UpperMultiplicityInfinite
      {
         get
         {
            return this._upperMultiplicityInfinite;
         }
         // Same re-parenting rule as EcucCond. It is set independently of UpperMultiplicity.
         set
         {
            this._upperMultiplicityInfinite = value;
            if ((value != null))
            {
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Specifies the visibility of definition element in ECU Extract of System configuration (see constraints).
      /// <para>(Multiplicity: 0..1)</para>
      /// </summary>
      public EcucScopeEnum Scope
      {
         // Throws AutosarPropertyValueNotSetException instead of returning the default enum value
         // when nothing has been assigned. Check HasScope first, as GetPropertyValue and
         // WriteElementsAsXml do.
         get
         {
            if ((this.HasScope == false))
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'EcucChoiceReferenceDef.Scope\' failed. A value must be assigned first.");
            }
            return this._scope;
         }
         // Assigning any value, including the enum's default, marks the scope as present.
         set
         {
            this._scope = value;
            this.HasScope = true;
         }
      }
      
      /// <summary>
      /// Setting this to false hides the scope without resetting _scope. Setting it to true without
      /// assigning Scope exposes whatever _scope holds, which is the enum default on a fresh
      /// object.
      /// </summary>
      public Boolean HasScope
      {
         get
         {
            return this._hasScope;
         }
         set
         {
            this._hasScope = value;
         }
      }
      
      /// <summary>
      /// Gets or sets the ConfigurationClassAffection object.
      /// </summary>
      public IEcucConfigurationClassAffection ConfigurationClassAffection
      {
         get
         {
            return this._configurationClassAffection;
         }
         // Same re-parenting rule as EcucCond. CreateConfigurationClassAffection replaces the
         // current value through here.
         set
         {
            this._configurationClassAffection = value;
            if ((value != null))
            {
               ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Gets the ImplementationConfigClasses object.
      /// </summary>
      public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
      {
         // Lazily created collection. Reading, visiting and writing all use this getter, so none
         // of them ever sees null.
         get
         {
            if ((this._implementationConfigClasses == null))
            {
               this._implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
            }
            return this._implementationConfigClasses;
         }
      }
      
      /// <summary>
      /// Gets the MultiplicityConfigClasses object.
      /// </summary>
      public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
      {
         // Lazily created collection with the same on-first-read rule as
         // ImplementationConfigClasses.
         get
         {
            if ((this._multiplicityConfigClasses == null))
            {
               this._multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
            }
            return this._multiplicityConfigClasses;
         }
      }
      
      /// <summary>
      /// This attribute specifies where / how specific element has been derived. (AutosarDM::AutosarTemplates::EcucDefinitionDevelopment::EcucCommonAttributes::EcucAbstractObjectReferenceDef:origin)
      /// <para>(Multiplicity: 0..1)</para>
      /// </summary>
      public String Origin
      {
         get
         {
            return this._origin;
         }
         // No validation at all: any string, null included, is stored. Null removes the ORIGIN
         // element from the output.
         set
         {
            this._origin = value;
         }
      }
      
      public String PostBuildVariantMultiplicity
      {
         get
         {
            return this._postBuildVariantMultiplicity;
         }
         // Validation only reports and never blocks. A value rejected by CheckBooleanFacets
         // triggers a pattern-constraint message carrying this element's path and the property
         // name, and the value is stored either way.
         set
         {
            if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               FoundationMain.Validator.SubmitMessage(((IAutosarObject)(this)), FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantMultiplicity", value));
            }
            this._postBuildVariantMultiplicity = value;
         }
      }
      
      public String PostBuildVariantValue
      {
         get
         {
            return this._postBuildVariantValue;
         }
         // Same reporting check as PostBuildVariantMultiplicity. The value is kept even when the
         // check fails.
         set
         {
            if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               FoundationMain.Validator.SubmitMessage(((IAutosarObject)(this)), FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PostBuildVariantValue", value));
            }
            this._postBuildVariantValue = value;
         }
      }
      
      public String RequiresIndex
      {
         get
         {
            return this._requiresIndex;
         }
         // Same reporting check as PostBuildVariantMultiplicity, under the name RequiresIndex.
         set
         {
            if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               FoundationMain.Validator.SubmitMessage(((IAutosarObject)(this)), FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresIndex", value));
            }
            this._requiresIndex = value;
         }
      }
      
      /// <summary>
      /// Gets the ValueConfigClasses object.
      /// </summary>
      public IEcucValueConfigurationClassCollection ValueConfigClasses
      {
         // Lazily created collection, filled by ReadElementsFromXml through AddNew or replaced as
         // a whole by SetPropertyValue.
         get
         {
            if ((this._valueConfigClasses == null))
            {
               this._valueConfigClasses = new EcucValueConfigurationClassCollection(this);
            }
            return this._valueConfigClasses;
         }
      }
      
      public String WithAuto
      {
         get
         {
            return this._withAuto;
         }
         // Same reporting check as PostBuildVariantMultiplicity, under the name WithAuto.
         set
         {
            if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               FoundationMain.Validator.SubmitMessage(((IAutosarObject)(this)), FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "WithAuto", value));
            }
            this._withAuto = value;
         }
      }
      
      public String RequiresSymbolicNameValue
      {
         get
         {
            return this._requiresSymbolicNameValue;
         }
         // Same reporting check as PostBuildVariantMultiplicity, under the name
         // RequiresSymbolicNameValue.
         set
         {
            if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
            {
               FoundationMain.Validator.SubmitMessage(((IAutosarObject)(this)), FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "RequiresSymbolicNameValue", value));
            }
            this._requiresSymbolicNameValue = value;
         }
      }
      
      /// <summary>
      /// Gets the DestinationRefs object.
      /// </summary>
      public IEcucContainerDefObjectRefCollection DestinationRefs
      {
         // Lazily created collection of destination references; it stays empty unless items are
         // added or read from DESTINATION-REFS.
         get
         {
            if ((this._destinationRefs == null))
            {
               this._destinationRefs = new EcucContainerDefObjectRefCollection(this);
            }
            return this._destinationRefs;
         }
      }
      
      #endregion
      
      #region Index Accessors
      
      /// <summary>
      /// Looks a short name up in the children that can hold referrable objects, in this order:
      /// validation conditions, Desc, AdminData, Introduction, Annotations, then EcucCond. It
      /// returns the first non-null hit, so an earlier match hides a later one with the same short
      /// name, and the result can come from a nested object.
      /// </summary>
      public override IAutosarReferrableObject this[System.String shortName]
      {
         get
         {
            IAutosarReferrableObject result;
            // Reading EcucValidationConds creates the collection if it is missing, so this first
            // lookup always has a collection to search.
            result = this.EcucValidationConds[shortName];
            if ((result != null))
            {
               return result;
            }
            // Optional inherited children are searched only when present, so a missing Desc,
            // AdminData or Introduction is simply skipped.
            if ((this.Desc != null))
            {
               result = this.Desc[shortName];
               if ((result != null))
               {
                  return result;
               }
            }
            if ((this.AdminData != null))
            {
               result = this.AdminData[shortName];
               if ((result != null))
               {
                  return result;
               }
            }
            if ((this.Introduction != null))
            {
               result = this.Introduction[shortName];
               if ((result != null))
               {
                  return result;
               }
            }
            result = this.Annotations[shortName];
            if ((result != null))
            {
               return result;
            }
            // The condition specification is searched last, so a match in any annotation or
            // description takes precedence over it.
            if ((this.EcucCond != null))
            {
               result = this.EcucCond[shortName];
               if ((result != null))
               {
                  return result;
               }
            }
            // No child matched, so the caller gets null rather than an exception.
            return null;
         }
      }
      
      #endregion
      
      #region Create Methods
      
      /// <summary>
      /// Creates a new instance of the EcucConditionSpecification class.
      /// </summary>
      /// <returns>An instance of EcucConditionSpecification.</returns>
      public IEcucConditionSpecification CreateEcucCond()
      {
         // Replaces any existing condition with a fresh one from the factory. The setter
         // re-parents it, and the object returned is the one now stored.
         this.EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
         return this.EcucCond;
      }
      
      public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
      {
         // Replaces the current lower bound with a new empty variation point owned by this object
         // and returns it for filling.
         this.LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return this.LowerMultiplicity;
      }
      
      public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
      {
         // Replaces the current upper bound the same way. ReadElementsFromXml relies on this
         // before reading UPPER-MULTIPLICITY.
         this.UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return this.UpperMultiplicity;
      }
      
      public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
      {
         // Replaces the current infinite-upper flag object with a fresh one owned by this object.
         this.UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return this.UpperMultiplicityInfinite;
      }
      
      /// <summary>
      /// Creates a new instance of the EcucConfigurationClassAffection class.
      /// </summary>
      public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
      {
         // Replaces the current affection object with a fresh factory-made one and returns the
         // stored instance.
         this.ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
         return this.ConfigurationClassAffection;
      }
      
      #endregion
      
      #region Visitor Pattern
      
      /// <seealso cref="IAutosarObjectBase.AcceptVisitor"/>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, System.String role = null)
      {
         // A deleted object and everything below it are skipped, so the visitor never sees them.
         if (this.IsDeleted)
         {
            return;
         }
         // The object itself is visited at the caller's level, before the level is raised for its
         // children.
         visitor.Visit<EcucChoiceReferenceDef>(this, role);
         // Children run one level deeper. With MaxLevel 0 the level becomes 1 here, every guard
         // below fails, and only this object itself is visited.
         visitor.CurrentLevel += 1;
         // Each child is guarded on its own and re-checks the level. Single children are skipped
         // when null and collections when empty, and the role string passed along names the
         // property being descended into.
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.ShortNameFragments.Count > 0)))
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.LongName != null)))
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.Desc != null)))
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.AdminData != null)))
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.Introduction != null)))
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.Annotations.Count > 0)))
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }
         // The getter creates the reference on read, so this guard never skips it, and visiting
         // also creates the reference.
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.RelatedTraceItemRef != null)))
         {
            this.RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
         }
         // Count is read through the lazy getters, so a visit creates each empty collection as a
         // side effect even when nothing is visited.
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.EcucValidationConds.Count > 0)))
         {
            this.EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.EcucCond != null)))
         {
            this.EcucCond.AcceptVisitor(visitor, "EcucCond");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.LowerMultiplicity != null)))
         {
            this.LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.UpperMultiplicity != null)))
         {
            this.UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.UpperMultiplicityInfinite != null)))
         {
            this.UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.ConfigurationClassAffection != null)))
         {
            this.ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.ImplementationConfigClasses.Count > 0)))
         {
            this.ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.MultiplicityConfigClasses.Count > 0)))
         {
            this.MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.ValueConfigClasses.Count > 0)))
         {
            this.ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
         }
         if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                     && (this.DestinationRefs.Count > 0)))
         {
            this.DestinationRefs.AcceptVisitor(visitor, "DestinationRefs");
         }
         // Restores the caller's level. This must mirror the increment above, or sibling objects
         // would be visited at the wrong depth and the MaxLevel limit would drift.
         visitor.CurrentLevel -= 1;
      }
      
      #endregion
      
      #region Type Descriptor
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.TypeDescriptor"/>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on the first access and cached in the static field, so later calls and all
            // instances get the same descriptor object.
            if ((_typeDescriptor == null))
            {
               // XsdName is the ARXML element name for this type; QualifiedName is the model class
               // name.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(EcucChoiceReferenceDef));
               _typeDescriptor.XsdName = "ECUC-CHOICE-REFERENCE-DEF";
               _typeDescriptor.QualifiedName = "EcucChoiceReferenceDef";
               _typeDescriptor.Description = "Specify alternative references where in the ECU Configuration description only one of the specified references will actually be used.";
               // Links to the base class descriptor for the members inherited from
               // AutosarIdentifiableObject.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Interfaces are listed from the most specific ECUC choice-reference view down to
               // the general AUTOSAR object view.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Each property descriptor is taken from the interface helper that declares the
               // property. Their order matches the order WriteElementsAsXml emits and
               // ReadElementsFromXml expects.
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["RelatedTraceItemRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucValidationConds"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityInfinite"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["Scope"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ConfigurationClassAffection"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ImplementationConfigClasses"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["MultiplicityConfigClasses"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantMultiplicity"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantValue"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors["ValueConfigClasses"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor.PropertyDescriptors["WithAuto"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractInternalReferenceDefHelper.TypeDescriptor.PropertyDescriptors["RequiresSymbolicNameValue"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationRefs"]);
            }
            return _typeDescriptor;
         }
      }
      
      #endregion
      
      /// <summary>
      /// Gets the ITypeDescriptor of this object. This can be used to retrieve the XmlName, QualifiedName and actual type of AUTOSAR objects and its properties (and their types).
      /// </summary>
      /// <returns>This objects type descriptor.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         // Every instance returns the same shared static descriptor, built on demand by
         // TypeDescriptor.
         return TypeDescriptor;
      }
      
      #region Get Method
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.GetPropertyValue"/>
      public override System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         System.Object result;
         // The base class gets the first chance, so inherited names are resolved there. If found
         // comes back true, its result is returned unchanged.
         result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         // Matching is by exact, case-sensitive comparison with the property names used in
         // TypeDescriptor.
         if (propertyName == "RelatedTraceItemRef")
         {
            found = true;
            // Reading through the property creates the reference if it is missing, so this branch
            // never returns null.
            return this.RelatedTraceItemRef;
         }
         if (propertyName == "EcucValidationConds")
         {
            found = true;
            // Collections are returned live, not copied by this code, so changes a caller makes to
            // the returned collection change this element.
            return this.EcucValidationConds;
         }
         if (propertyName == "EcucCond")
         {
            found = true;
            return this.EcucCond;
         }
         if (propertyName == "LowerMultiplicity")
         {
            found = true;
            return this.LowerMultiplicity;
         }
         if (propertyName == "UpperMultiplicity")
         {
            found = true;
            return this.UpperMultiplicity;
         }
         if (propertyName == "UpperMultiplicityInfinite")
         {
            found = true;
            return this.UpperMultiplicityInfinite;
         }
         // When set, Scope is returned boxed; when absent it is reported as null, so generic
         // readers never hit the exception the Scope getter throws. found is true in both cases.
         if (propertyName == "Scope")
         {
            found = true;
            if (this.HasScope)
            {
               return this.Scope;
            }
            return null;
         }
         if (propertyName == "ConfigurationClassAffection")
         {
            found = true;
            return this.ConfigurationClassAffection;
         }
         if (propertyName == "ImplementationConfigClasses")
         {
            found = true;
            // Like the other collection branches, this creates the collection if needed and
            // returns the live instance.
            return this.ImplementationConfigClasses;
         }
         if (propertyName == "MultiplicityConfigClasses")
         {
            found = true;
            return this.MultiplicityConfigClasses;
         }
         if (propertyName == "Origin")
         {
            found = true;
            return this.Origin;
         }
         if (propertyName == "PostBuildVariantMultiplicity")
         {
            found = true;
            return this.PostBuildVariantMultiplicity;
         }
         if (propertyName == "PostBuildVariantValue")
         {
            found = true;
            return this.PostBuildVariantValue;
         }
         if (propertyName == "RequiresIndex")
         {
            found = true;
            return this.RequiresIndex;
         }
         if (propertyName == "ValueConfigClasses")
         {
            found = true;
            return this.ValueConfigClasses;
         }
         if (propertyName == "WithAuto")
         {
            found = true;
            return this.WithAuto;
         }
         if (propertyName == "RequiresSymbolicNameValue")
         {
            found = true;
            return this.RequiresSymbolicNameValue;
         }
         if (propertyName == "DestinationRefs")
         {
            found = true;
            return this.DestinationRefs;
         }
         // We don't need any further explicit search here,
         // because proper implementations for all existing properties must exist.
         found = false;
         // found false tells the caller that the name belongs to no property of this type or its
         // bases.
         return null;
      }
      
      #endregion
      
      #region Set Method
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.SetPropertyValue"/>
      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         // Inherited names are handled by the base class first. When it returns true, this
         // override stops and returns true as well.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // The trace reference can only be changed through the object returned by
         // RelatedTraceItemRef; replacing it by name always throws.
         if (propertyName == "RelatedTraceItemRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property \'EcucChoiceReferenceDef.RelatedTraceItemRef\' is readonly.");
         }
         if (propertyName == "EcucValidationConds")
         {
            // Collection properties are replaced, not merged: the current items are cleared, then
            // each item of the supplied sequence is added in order. Example: a collection holding
            // A and B, given the sequence [C], ends up holding only C.
            this.EcucValidationConds.Clear();
            System.Collections.Generic.IEnumerator<IEcucValidationCondition> enumerator5 = (value as System.Collections.Generic.IEnumerable<IEcucValidationCondition>).GetEnumerator();
            while (enumerator5.MoveNext())
            {
               IEcucValidationCondition item5 = enumerator5.Current;
               this.EcucValidationConds.Add(item5);
            }
            return true;
         }
         if (propertyName == "EcucCond")
         {
            // as yields null for an object of another type, so a value of the wrong type empties
            // the slot instead of throwing.
            this.EcucCond = (value as IEcucConditionSpecification);
            return true;
         }
         if (propertyName == "LowerMultiplicity")
         {
            this.LowerMultiplicity = (value as IPositiveIntegerValueVariationPoint);
            return true;
         }
         if (propertyName == "UpperMultiplicity")
         {
            this.UpperMultiplicity = (value as IPositiveIntegerValueVariationPoint);
            return true;
         }
         if (propertyName == "UpperMultiplicityInfinite")
         {
            this.UpperMultiplicityInfinite = (value as IBooleanValueVariationPoint);
            return true;
         }
         // Null is the only way to mark Scope absent by name. Any other value is unboxed to
         // EcucScopeEnum, which throws InvalidCastException for incompatible types.
         if (propertyName == "Scope")
         {
            if ((value == null))
            {
               // Only the flag is cleared. _scope keeps its old value, hidden behind HasScope,
               // until the next assignment.
               this.HasScope = false;
               return true;
            }
            // Assigning through Scope also sets HasScope, so the value is written to XML from now
            // on.
            this.Scope = ((EcucScopeEnum)(value));
            return true;
         }
         if (propertyName == "ConfigurationClassAffection")
         {
            this.ConfigurationClassAffection = (value as IEcucConfigurationClassAffection);
            return true;
         }
         if (propertyName == "ImplementationConfigClasses")
         {
            this.ImplementationConfigClasses.Clear();
            System.Collections.Generic.IEnumerator<IEcucImplementationConfigurationClass> enumerator39 = (value as System.Collections.Generic.IEnumerable<IEcucImplementationConfigurationClass>).GetEnumerator();
            while (enumerator39.MoveNext())
            {
               IEcucImplementationConfigurationClass item39 = enumerator39.Current;
               this.ImplementationConfigClasses.Add(item39);
            }
            return true;
         }
         if (propertyName == "MultiplicityConfigClasses")
         {
            this.MultiplicityConfigClasses.Clear();
            System.Collections.Generic.IEnumerator<IEcucMultiplicityConfigurationClass> enumerator44 = (value as System.Collections.Generic.IEnumerable<IEcucMultiplicityConfigurationClass>).GetEnumerator();
            while (enumerator44.MoveNext())
            {
               IEcucMultiplicityConfigurationClass item44 = enumerator44.Current;
               this.MultiplicityConfigClasses.Add(item44);
            }
            return true;
         }
         if (propertyName == "Origin")
         {
            // A non-string value becomes null through as, which removes the ORIGIN element from
            // later XML output.
            this.Origin = (value as System.String);
            return true;
         }
         if (propertyName == "PostBuildVariantMultiplicity")
         {
            // Goes through the property setter, so the boolean facet check and its validation
            // message apply to values set by name as well.
            this.PostBuildVariantMultiplicity = (value as System.String);
            return true;
         }
         if (propertyName == "PostBuildVariantValue")
         {
            this.PostBuildVariantValue = (value as System.String);
            return true;
         }
         if (propertyName == "RequiresIndex")
         {
            this.RequiresIndex = (value as System.String);
            return true;
         }
         if (propertyName == "ValueConfigClasses")
         {
            this.ValueConfigClasses.Clear();
            System.Collections.Generic.IEnumerator<IEcucValueConfigurationClass> enumerator17 = (value as System.Collections.Generic.IEnumerable<IEcucValueConfigurationClass>).GetEnumerator();
            while (enumerator17.MoveNext())
            {
               IEcucValueConfigurationClass item17 = enumerator17.Current;
               this.ValueConfigClasses.Add(item17);
            }
            return true;
         }
         if (propertyName == "WithAuto")
         {
            this.WithAuto = (value as System.String);
            return true;
         }
         if (propertyName == "RequiresSymbolicNameValue")
         {
            this.RequiresSymbolicNameValue = (value as System.String);
            return true;
         }
         if (propertyName == "DestinationRefs")
         {
            this.DestinationRefs.Clear();
            System.Collections.Generic.IEnumerator<IEcucContainerDefObjectRef> enumerator48 = (value as System.Collections.Generic.IEnumerable<IEcucContainerDefObjectRef>).GetEnumerator();
            while (enumerator48.MoveNext())
            {
               IEcucContainerDefObjectRef item48 = enumerator48.Current;
               this.DestinationRefs.Add(item48);
            }
            return true;
         }
         // Returns false for a name that is neither inherited nor one of this type's properties,
         // leaving the next step to the caller.
         return false;
      }
      
      #endregion
      
      #region Delete Methods
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.DeleteChild"/>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // A given child first has its own children deleted, through DeleteChild(null) on it, and
         // is then flagged IsDeleted, which makes AcceptVisitor on this type return at once for
         // it.
         if ((objectToBeDeleted != null))
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (((objectToBeDeleted == null) 
                     || (this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment)) == true)))
         {
            // Collection members are removed through the collection's own DeleteChild. For a
            // non-null argument the method returns after the first slot that held the object.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.LongName == objectToBeDeleted)))
         {
            this.LongName = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.Desc == objectToBeDeleted)))
         {
            this.Desc = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.AdminData == objectToBeDeleted)))
         {
            this.AdminData = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.Introduction == objectToBeDeleted)))
         {
            this.Introduction = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.Annotations.Contains((objectToBeDeleted as IAnnotation)) == true)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.EcucValidationConds.Contains((objectToBeDeleted as IEcucValidationCondition)) == true)))
         {
            this.EcucValidationConds.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.EcucCond == objectToBeDeleted)))
         {
            // Setting null through this class's setter skips the re-parenting branch, so only the
            // slot is cleared.
            this.EcucCond = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.LowerMultiplicity == objectToBeDeleted)))
         {
            this.LowerMultiplicity = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.UpperMultiplicity == objectToBeDeleted)))
         {
            this.UpperMultiplicity = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.UpperMultiplicityInfinite == objectToBeDeleted)))
         {
            this.UpperMultiplicityInfinite = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.ConfigurationClassAffection == objectToBeDeleted)))
         {
            this.ConfigurationClassAffection = null;
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.ImplementationConfigClasses.Contains((objectToBeDeleted as IEcucImplementationConfigurationClass)) == true)))
         {
            // The configuration-class collections are matched by Contains on the object cast with
            // as to the item interface.
            this.ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.MultiplicityConfigClasses.Contains((objectToBeDeleted as IEcucMultiplicityConfigurationClass)) == true)))
         {
            this.MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.ValueConfigClasses.Contains((objectToBeDeleted as IEcucValueConfigurationClass)) == true)))
         {
            this.ValueConfigClasses.DeleteChild(objectToBeDeleted);
            if ((objectToBeDeleted != null)) return;
         }
         if (((objectToBeDeleted == null) 
                     || (this.DestinationRefs.Contains((objectToBeDeleted as IEcucContainerDefObjectRef)) == true)))
         {
            // This branch returns unconditionally. That return is what ends the null-argument
            // sweep after every slot has been cleared.
            this.DestinationRefs.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only for a non-null object held in none of the slots above.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
      #endregion
      
      #region WriteElementsAsXml
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.WriteElementsAsXml"/>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written first, then this type's elements in a fixed order. Any
         // reordering here needs the same change in ReadElementsFromXml, which consumes them in
         // this exact sequence.
         base.WriteElementsAsXml(xmlWriter);
         // The getter always supplies a reference object, so the element is written only when its
         // TargetPath is non-empty; a null or empty path leaves the element out.
         if (((this.RelatedTraceItemRef != null) 
                     && (System.String.IsNullOrEmpty(this.RelatedTraceItemRef.TargetPath) == false)))
         {
            xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.RelatedTraceItemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection produces no wrapper element at all, not an empty one.
         if ((this.EcucValidationConds.Count > 0))
         {
            xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IEcucValidationCondition> enumerator83 = this.EcucValidationConds.GetEnumerator();
            while (enumerator83.MoveNext())
            {
               // Each item must be the concrete EcucValidationCondition class, because the cast
               // throws InvalidCastException for any other implementation of the interface.
               EcucValidationCondition item83 = ((EcucValidationCondition)(enumerator83.Current));
               xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
               item83.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ((this.EcucCond != null))
         {
            xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
            this.EcucCond.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.LowerMultiplicity != null))
         {
            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            this.LowerMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.UpperMultiplicity != null))
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            this.UpperMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.UpperMultiplicityInfinite != null))
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
            this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the presence flag rather than the value, because the Scope getter throws when the
         // scope is unset. The enum's ToString supplies the member name as the element text.
         if ((this.HasScope == true))
         {
            xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Scope.ToString());
            xmlWriter.WriteEndElement();
         }
         if ((this.ConfigurationClassAffection != null))
         {
            xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
            this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.ImplementationConfigClasses.Count > 0))
         {
            xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IEcucImplementationConfigurationClass> enumerator90 = this.ImplementationConfigClasses.GetEnumerator();
            while (enumerator90.MoveNext())
            {
               // Items must be the concrete EcucImplementationConfigurationClass, for the same
               // cast reason as the validation conditions.
               EcucImplementationConfigurationClass item90 = ((EcucImplementationConfigurationClass)(enumerator90.Current));
               xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               item90.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ((this.MultiplicityConfigClasses.Count > 0))
         {
            xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IEcucMultiplicityConfigurationClass> enumerator91 = this.MultiplicityConfigClasses.GetEnumerator();
            while (enumerator91.MoveNext())
            {
               EcucMultiplicityConfigurationClass item91 = ((EcucMultiplicityConfigurationClass)(enumerator91.Current));
               xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               item91.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Tests the field rather than the property, which is the same here because the getter
         // returns the field unchanged. An empty string still yields an empty ORIGIN element.
         if ((this._origin != null))
         {
            xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Origin);
            xmlWriter.WriteEndElement();
         }
         if ((this._postBuildVariantMultiplicity != null))
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.PostBuildVariantMultiplicity);
            xmlWriter.WriteEndElement();
         }
         if ((this._postBuildVariantValue != null))
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.PostBuildVariantValue);
            xmlWriter.WriteEndElement();
         }
         if ((this._requiresIndex != null))
         {
            xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.RequiresIndex);
            xmlWriter.WriteEndElement();
         }
         if ((this.ValueConfigClasses.Count > 0))
         {
            xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IEcucValueConfigurationClass> enumerator112 = this.ValueConfigClasses.GetEnumerator();
            while (enumerator112.MoveNext())
            {
               // Items must be the concrete EcucValueConfigurationClass, since the cast throws
               // InvalidCastException otherwise.
               EcucValueConfigurationClass item112 = ((EcucValueConfigurationClass)(enumerator112.Current));
               xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               item112.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if ((this._withAuto != null))
         {
            xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.WithAuto);
            xmlWriter.WriteEndElement();
         }
         if ((this._requiresSymbolicNameValue != null))
         {
            xmlWriter.WriteStartElement("REQUIRES-SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.RequiresSymbolicNameValue);
            xmlWriter.WriteEndElement();
         }
         if ((this.DestinationRefs.Count > 0))
         {
            xmlWriter.WriteStartElement("DESTINATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<IEcucContainerDefObjectRef> enumerator122 = this.DestinationRefs.GetEnumerator();
            while (enumerator122.MoveNext())
            {
               // Destination references are written through the interface, so any
               // IEcucContainerDefObjectRef implementation can be serialized here.
               IEcucContainerDefObjectRef item122 = enumerator122.Current;
               xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               item122.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }
      
      #endregion
      
      #region ReadElementsFromXml
      
      /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.ReadElementsFromXml"/>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // Expects the reader on the first element left after the base class has read its own.
         // Each block consumes its element only when it is the current node, so an element out of
         // the expected order is not read here and stays current when the method returns.
         base.ReadElementsFromXml(xmlReader);
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")))
         {
            // The reference reads its own element. The following Read advances past the node where
            // ReadFromXml stopped, so the next check sees the next sibling.
            this.RelatedTraceItemRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS")))
         {
            // A self-closing wrapper such as an empty ECUC-VALIDATION-CONDS has no end tag, so the
            // loop is skipped and the single Read below moves past it.
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               while (true)
               {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                              && (xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")))
                  {
                     // AddNew creates the item inside the collection first, so the item already
                     // belongs to this object while it reads its content.
                     EcucValidationCondition newItem83 = ((EcucValidationCondition)(EcucValidationConds.AddNew(null)));
                     newItem83.ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "ECUC-VALIDATION-CONDS")))
                  {
                     // Stops on the wrapper's end tag. The Read after the loop then moves past
                     // that tag.
                     break;
                  }
                  // Any other node inside the wrapper goes to the shared handler, with the wrapper
                  // name for context. The loop depends on the handler moving the reader, or it
                  // could not progress.
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ECUC-COND")))
         {
            // Any previous condition is replaced by a fresh object before reading, so reading
            // twice does not merge the content of two ECUC-COND elements.
            this.EcucCond = this.CreateEcucCond();
            this.EcucCond.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "LOWER-MULTIPLICITY")))
         {
            this.LowerMultiplicity = this.CreateLowerMultiplicity();
            this.LowerMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "UPPER-MULTIPLICITY")))
         {
            this.UpperMultiplicity = this.CreateUpperMultiplicity();
            this.UpperMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")))
         {
            this.UpperMultiplicityInfinite = this.CreateUpperMultiplicityInfinite();
            this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "SCOPE")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               // Confirms the reader is on a text node before its content is read as a string.
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
               EcucScopeEnum parsedEnumValue79;
               // When the text is not a valid EcucScopeEnum member, TryParseEnum returns false,
               // Scope is not assigned and HasScope keeps its previous value.
               if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<EcucScopeEnum>(xmlReader.ReadContentAsString(), out parsedEnumValue79, this, "Scope"))
               {
                  this.Scope = parsedEnumValue79;
               }
            }
            // Moves past the closing tag, or past the element itself when SCOPE was empty, in
            // which case HasScope stays unchanged.
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")))
         {
            this.ConfigurationClassAffection = this.CreateConfigurationClassAffection();
            this.ConfigurationClassAffection.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               while (true)
               {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                              && (xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")))
                  {
                     // Items are appended after any already present, since the collection is not
                     // cleared before reading; reading into a filled object accumulates entries.
                     EcucImplementationConfigurationClass newItem90 = ((EcucImplementationConfigurationClass)(this.ImplementationConfigClasses.AddNew()));
                     newItem90.ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")))
                  {
                     break;
                  }
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               while (true)
               {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                              && (xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")))
                  {
                     // Same append-while-reading pattern as the implementation configuration
                     // classes, bounded by the MULTIPLICITY-CONFIG-CLASSES end tag.
                     EcucMultiplicityConfigurationClass newItem91 = ((EcucMultiplicityConfigurationClass)(this.MultiplicityConfigClasses.AddNew()));
                     newItem91.ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")))
                  {
                     break;
                  }
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ORIGIN")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               // ReadContentAsString leaves the reader on the closing tag, which the Read below
               // skips. An empty ORIGIN element leaves Origin unchanged instead of setting an
               // empty string.
               this.Origin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
               // Values read from XML go through the setter, so a text failing the boolean facet
               // check is reported to the validator yet still kept.
               this.PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
               this.PostBuildVariantValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "REQUIRES-INDEX")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               this.RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               while (true)
               {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                              && (xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")))
                  {
                     // New value configuration classes are added to whatever the collection
                     // already holds.
                     EcucValueConfigurationClass newItem112 = ((EcucValueConfigurationClass)(this.ValueConfigClasses.AddNew()));
                     newItem112.ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "VALUE-CONFIG-CLASSES")))
                  {
                     break;
                  }
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "WITH-AUTO")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
               this.WithAuto = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "REQUIRES-SYMBOLIC-NAME-VALUE")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-SYMBOLIC-NAME-VALUE");
               this.RequiresSymbolicNameValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                     && (xmlReader.LocalName == "DESTINATION-REFS")))
         {
            if ((xmlReader.IsEmptyElement == false))
            {
               xmlReader.Read();
               while (true)
               {
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                              && (xmlReader.LocalName == "DESTINATION-REF")))
                  {
                     // Destination references are created through AddNew and then fill themselves
                     // from the DESTINATION-REF element.
                     EcucContainerDefObjectRef newItem122 = ((EcucContainerDefObjectRef)(this.DestinationRefs.AddNew()));
                     newItem122.ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                              && (xmlReader.LocalName == "DESTINATION-REFS")))
                  {
                     break;
                  }
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DESTINATION-REFS");
               }
            }
            // Moves past the DESTINATION-REFS end tag or the empty element, leaving the reader on
            // whatever follows this type's last element.
            xmlReader.Read();
         }
      }
      
      #endregion
   }
}
