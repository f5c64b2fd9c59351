/*
 * Models one boolean configuration-parameter definition as a node in an in-memory AUTOSAR object
 * tree. The node owns its child objects, reads and writes them as XML and looks them up by short
 * name. Single-valued children are attached through property setters or Create methods, which set
 * the child's ParentElement. List children live in collections that are built on first access with
 * this object as their owner. The XML writer, XML reader, visitor walk, deletion routine and type
 * descriptor all take the members in the same relative order. GetPropertyValue and
 * SetPropertyValue give string-keyed access to the same members, and each asks the base class
 * first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Using Directives

   using System;
   using System.Collections.Generic;

   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;





   #endregion // Using Directives

   /// <summary>
   /// EcucBooleanParamDef.
   /// </summary>
   /// <remarks>
   /// Configuration parameter type for Boolean. Allowed values are true and false.
   /// </remarks>
   public class EcucBooleanParamDef: AutosarIdentifiableObject, IEcucBooleanParamDef, IEcucParamConfContainerDef_Parameter, IEcucDestinationUriPolicy_Parameter
   {
      #region Fields

      /// <summary>
      /// Built on first read of RelatedTraceItemRef and kept from then on. The property has no
      /// setter and SetPropertyValue throws for it, so this object is never swapped out.
      /// </summary>
      private ITraceableObjectRef _relatedTraceItemRef;
      /// <summary>
      /// Null until EcucValidationConds is first read. After that it holds the same collection for
      /// the life of the object, and that collection is owned by this instance.
      /// </summary>
      private IEcucValidationConditionCollection _ecucValidationConds;
      /// <summary>
      /// Single-valued child. It is only assigned through the EcucCond setter, so any non-null
      /// value here has had its ParentElement pointed at this object.
      /// </summary>
      private IEcucConditionSpecification _ecucCond;
      private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
      private IPositiveIntegerValueVariationPoint _upperMultiplicity;
      /// <summary>
      /// Holds a variation-point object rather than a plain bool, so the value can be read, written
      /// and visited like any other child.
      /// </summary>
      private IBooleanValueVariationPoint _upperMultiplicityInfinite;
      /// <summary>
      /// Holds a meaningful value only while _hasScope is true. Before the first assignment it
      /// holds default(EcucScopeEnum), the enum's zero value.
      /// </summary>
      private EcucScopeEnum _scope;
      /// <summary>
      /// Tracks whether Scope has been given a value, because an enum field cannot be null. The
      /// Scope getter, GetPropertyValue and WriteElementsAsXml all test this flag before touching
      /// _scope.
      /// </summary>
      private bool _hasScope;
      private IEcucConfigurationClassAffection _configurationClassAffection;
      /// <summary>
      /// One of three lazily built collections, together with _multiplicityConfigClasses and
      /// _valueConfigClasses. Each is created on first read with this object as owner and is never
      /// replaced afterwards.
      /// </summary>
      private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
      private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
      /// <summary>
      /// Null means absent. WriteElementsAsXml tests this field rather than the property, so a null
      /// value omits the ORIGIN element, while an empty string still writes an empty element.
      /// </summary>
      private string _origin;
      /// <summary>
      /// Unlike Origin, this field and the next three string fields, plus _symbolicNameValue and
      /// _withAuto, are assigned through setters that run DomainClassHelpers.CheckBooleanFacets
      /// first.
      /// </summary>
      private string _postBuildVariantMultiplicity;
      private string _postBuildVariantValue;
      private string _requiresIndex;
      private IEcucValueConfigurationClassCollection _valueConfigClasses;
      private IEcucDerivationSpecification _derivation;
      private string _symbolicNameValue;
      private string _withAuto;
      /// <summary>
      /// Default value of the parameter, stored as a variation point and attached through the
      /// DefaultValue setter.
      /// </summary>
      private IBooleanValueVariationPoint _defaultValue;
      /// <summary>
      /// Static, so one descriptor is built and then shared by every instance of this class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion // Fields

      #region Creation & Cleanup

      /// <summary>
      /// Initializes a new instance of class <b>EcucBooleanParamDef</b>.
      /// </summary>
      public EcucBooleanParamDef()
      {
      }

      /// <summary>
      /// Initializes a new instance of class <b>EcucBooleanParamDef</b>.
      /// </summary>
      public EcucBooleanParamDef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of class <b>EcucBooleanParamDef</b>.
      /// </summary>
      public EcucBooleanParamDef(string shortName) : base(shortName)
      {
      }

      #endregion // Creation & Cleanup

      #region Properties

      /// <summary>
      /// RelatedTraceItemRef.
      /// </summary>
      public ITraceableObjectRef RelatedTraceItemRef
      {
         // The getter builds the reference on demand, so it never returns null. Reading it alone
         // is enough to create it, and the visitor, the indexer and the XML reader all rely on
         // that.
         get
         {
            if (_relatedTraceItemRef == null)
            {
               // Passing this makes the new reference owned by the current object from the moment
               // it is created.
               _relatedTraceItemRef = new TraceableObjectRef(this);
            }
            return _relatedTraceItemRef;
         }
      }

      /// <summary>
      /// EcucValidationConds.
      /// </summary>
      public IEcucValidationConditionCollection EcucValidationConds
      {
         // The collection is created on the first read, even a read that only checks Count. So a
         // plain lookup such as the name indexer leaves an empty collection behind.
         get
         {
            if (_ecucValidationConds == null)
            {
               _ecucValidationConds = new EcucValidationConditionCollection(this);
            }
            return _ecucValidationConds;
         }
      }

      /// <summary>
      /// EcucCond.
      /// </summary>
      public IEcucConditionSpecification EcucCond
      {
         get
         {
            return _ecucCond;
         }
         // Accepts null, which clears the child. A non-null value has its ParentElement set to
         // this object. The previous child is simply dropped from the field; this setter does not
         // change the old child's ParentElement.
         set
         {
            _ecucCond = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// LowerMultiplicity.
      /// </summary>
      public IPositiveIntegerValueVariationPoint LowerMultiplicity
      {
         get
         {
            return _lowerMultiplicity;
         }
         // Same pattern as the EcucCond setter. Store the value first, then attach it to this
         // object unless it is null.
         set
         {
            _lowerMultiplicity = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// UpperMultiplicity.
      /// </summary>
      public IPositiveIntegerValueVariationPoint UpperMultiplicity
      {
         get
         {
            return _upperMultiplicity;
         }
         set
         {
            _upperMultiplicity = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// UpperMultiplicityInfinite.
      /// </summary>
      public IBooleanValueVariationPoint UpperMultiplicityInfinite
      {
         get
         {
            return _upperMultiplicityInfinite;
         }
         // Same storing and attaching rule as the other single-valued children. The Create and
         // Read paths both go through this setter, so a variation point they assign always gets
         // this object as its ParentElement.
         set
         {
            _upperMultiplicityInfinite = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Scope. This is an optional property.
      /// </summary>
      public EcucScopeEnum Scope
      {
         // The getter throws instead of returning a default when Scope is unset. Callers are
         // expected to check HasScope first, as GetPropertyValue and WriteElementsAsXml do.
         get
         {
            if (!HasScope)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucBooleanParamDef.Scope' failed. A value must be assigned first.");
            }
            return _scope;
         }
         set
         {
            // Any assigned value counts as set, including the enum's zero value. That is why a
            // separate flag is needed, rather than comparing _scope with default.
            _scope = value;
            HasScope = true;
         }
      }
      /// <summary>
      /// <b>true</b> if property Scope has been set, otherwise <b>false</b>.
      /// </summary>
      public bool HasScope
      {
         get
         {
            return _hasScope;
         }
         // Writing false here un-sets Scope without clearing _scope. Writing true without
         // assigning Scope first makes the getter return default(EcucScopeEnum).
         set
         {
            _hasScope = value;
         }
      }

      /// <summary>
      /// ConfigurationClassAffection.
      /// </summary>
      public IEcucConfigurationClassAffection ConfigurationClassAffection
      {
         get
         {
            return _configurationClassAffection;
         }
         // Attaches the new affection object to this definition when it is not null. Assigning
         // null clears the child.
         set
         {
            _configurationClassAffection = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// ImplementationConfigClasses.
      /// </summary>
      public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
      {
         // Built lazily with this object as owner, like the other collections. There is no setter,
         // so the contents can only change through the collection itself or through
         // SetPropertyValue.
         get
         {
            if (_implementationConfigClasses == null)
            {
               _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
            }
            return _implementationConfigClasses;
         }
      }

      /// <summary>
      /// MultiplicityConfigClasses.
      /// </summary>
      public IEcucMultiplicityConfigurationClassCollection MultiplicityConfigClasses
      {
         get
         {
            if (_multiplicityConfigClasses == null)
            {
               _multiplicityConfigClasses = new EcucMultiplicityConfigurationClassCollection(this);
            }
            return _multiplicityConfigClasses;
         }
      }
      /// <summary>
      /// Origin. This is an optional property.
      /// </summary>
      public string Origin
      {
         get
         {
            return _origin;
         }
         // A plain store with no check. Of the six string properties in this class, this is the
         // only one without a CheckBooleanFacets call.
         set
         {
            _origin = value;
         }
      }

      /// <summary>
      /// PostBuildVariantMultiplicity. This is an optional property.
      /// </summary>
      public string PostBuildVariantMultiplicity
      {
         get
         {
            return _postBuildVariantMultiplicity;
         }
         // The value is stored whether or not the check passes. A failing value only causes a
         // pattern-constraint message to be sent to FoundationMain.Validator, tagged with
         // ElementPath and the property name.
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value));
            }
            _postBuildVariantMultiplicity = value;
         }
      }

      /// <summary>
      /// PostBuildVariantValue. This is an optional property.
      /// </summary>
      public string PostBuildVariantValue
      {
         get
         {
            return _postBuildVariantValue;
         }
         // Same check-then-store setter as PostBuildVariantMultiplicity. A failed check reports
         // but does not reject, so XML loading keeps the original text even when the check fails.
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value));
            }
            _postBuildVariantValue = value;
         }
      }

      /// <summary>
      /// RequiresIndex. This is an optional property.
      /// </summary>
      public string RequiresIndex
      {
         get
         {
            return _requiresIndex;
         }
         // Reports through the validator when CheckBooleanFacets returns false, then stores the
         // value anyway. Assigning null also goes through the check before it is stored.
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
            }
            _requiresIndex = value;
         }
      }

      /// <summary>
      /// ValueConfigClasses.
      /// </summary>
      public IEcucValueConfigurationClassCollection ValueConfigClasses
      {
         // Created on first read, like the other collection properties. Reading Count in the
         // visitor or in the XML writer is therefore enough to create it.
         get
         {
            if (_valueConfigClasses == null)
            {
               _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
            }
            return _valueConfigClasses;
         }
      }

      /// <summary>
      /// Derivation.
      /// </summary>
      public IEcucDerivationSpecification Derivation
      {
         get
         {
            return _derivation;
         }
         // Attaches a non-null derivation to this object. CreateDerivation and SetPropertyValue
         // both go through this setter.
         set
         {
            _derivation = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// SymbolicNameValue. This is an optional property.
      /// </summary>
      public string SymbolicNameValue
      {
         get
         {
            return _symbolicNameValue;
         }
         // Checked with the same CheckBooleanFacets call as the other string properties. Only a
         // validator message is emitted when the check fails, and the value is still stored.
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SymbolicNameValue", value));
            }
            _symbolicNameValue = value;
         }
      }

      /// <summary>
      /// WithAuto. This is an optional property.
      /// </summary>
      public string WithAuto
      {
         get
         {
            return _withAuto;
         }
         // Same validate-and-store pattern. The message passes "WithAuto" as the property name, so
         // the report can be traced back to this member.
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value));
            }
            _withAuto = value;
         }
      }

      /// <summary>
      /// DefaultValue.
      /// </summary>
      public IBooleanValueVariationPoint DefaultValue
      {
         get
         {
            return _defaultValue;
         }
         // Like the other single-valued children, the new value is attached to this object unless
         // it is null.
         set
         {
            _defaultValue = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Returns the first direct child of this autosar object that has a
      /// matching short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the direct children in a fixed order and returns the first match, or null when
         // none matches. Example: if a validation condition and a Desc child both match the name,
         // the validation condition wins because it is checked first. RelatedTraceItemRef, the
         // multiplicities, Scope, the configuration-class collections and DefaultValue are not
         // searched at all.
         get
         {
            IAutosarReferrableObject child;
            // Goes through the lazy getter, so this lookup creates the empty validation-condition
            // collection if it did not exist yet.
            child = EcucValidationConds[shortName];
            if (child != null)
            {
               return child;
            }
            // Optional children are null-checked before they are asked, so a missing Desc,
            // AdminData, Introduction, EcucCond or Derivation is skipped rather than searched.
            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            child = Annotations[shortName];
            if (child != null)
            {
               return child;
            }
            if (EcucCond != null)
            {
               child = EcucCond[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            if (Derivation != null)
            {
               child = Derivation[shortName];
               if (child != null)
               {
                  return child;
               }
            }
            return null;
         }
      }

      #endregion // Properties

      #region Operations

      /// <summary>
      /// Creates an instance of type EcucConditionSpecification and assigns it to property EcucCond.
      /// This method must be used to assign a value to property EcucCond.
      /// </summary>
      public IEcucConditionSpecification CreateEcucCond()
      {
         // Create the new object and assign it.
         EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
         // The setter has already attached the factory-made object. Reading the property back
         // returns that same instance, and the caller can then fill it in.
         return EcucCond;
      }

      /// <summary>
      /// Creates an instance of type PositiveIntegerValueVariationPoint and assigns it to property LowerMultiplicity.
      /// This method must be used to assign a value to property LowerMultiplicity.
      /// </summary>
      public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
      {
         // Create the new object and assign it.
         LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         // Calling this again replaces the existing LowerMultiplicity with a fresh, empty object.
         // ReadElementsFromXml calls it each time it meets a LOWER-MULTIPLICITY element.
         return LowerMultiplicity;
      }

      /// <summary>
      /// Creates an instance of type PositiveIntegerValueVariationPoint and assigns it to property UpperMultiplicity.
      /// This method must be used to assign a value to property UpperMultiplicity.
      /// </summary>
      public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
      {
         // Create the new object and assign it.
         UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         // Uses the same factory method as CreateLowerMultiplicity, but the result is stored in
         // UpperMultiplicity instead.
         return UpperMultiplicity;
      }

      /// <summary>
      /// Creates an instance of type BooleanValueVariationPoint and assigns it to property UpperMultiplicityInfinite.
      /// This method must be used to assign a value to property UpperMultiplicityInfinite.
      /// </summary>
      public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
      {
         // Create the new object and assign it.
         UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         // The factory call returns a new boolean variation point, and the property setter makes
         // it a child of this definition.
         return UpperMultiplicityInfinite;
      }

      /// <summary>
      /// Creates an instance of type EcucConfigurationClassAffection and assigns it to property ConfigurationClassAffection.
      /// This method must be used to assign a value to property ConfigurationClassAffection.
      /// </summary>
      public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
      {
         // Create the new object and assign it.
         ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
         // The new affection object is empty when it is returned. The XML reader fills it by
         // calling ReadFromXml on the object returned here.
         return ConfigurationClassAffection;
      }

      /// <summary>
      /// Creates an instance of type EcucDerivationSpecification and assigns it to property Derivation.
      /// This method must be used to assign a value to property Derivation.
      /// </summary>
      public IEcucDerivationSpecification CreateDerivation()
      {
         // Create the new object and assign it.
         Derivation = V4xxMain.Factory.CreateEcucDerivationSpecification();
         // Replaces any existing Derivation child with a newly created one from V4xxMain.Factory.
         return Derivation;
      }

      /// <summary>
      /// Creates an instance of type BooleanValueVariationPoint and assigns it to property DefaultValue.
      /// This method must be used to assign a value to property DefaultValue.
      /// </summary>
      public IBooleanValueVariationPoint CreateDefaultValue()
      {
         // Create the new object and assign it.
         DefaultValue = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         // Builds the default-value variation point through the factory and attaches it. The
         // caller is left to set its content.
         return DefaultValue;
      }

      /// <summary>
      /// Visits this object, then walks its children one level deeper in a fixed order, passing
      /// each child's property name as its role. Example: if CurrentLevel is 0 and MaxLevel is 0,
      /// this object is visited, the level rises to 1, every child check fails, and the level drops
      /// back to 0. The string properties and Scope are not visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // An object marked deleted is skipped entirely. Neither it nor any of its children is
         // passed to the visitor.
         if (IsDeleted)
         {
            return;
         }

         // Visit the EcucBooleanParamDef object itself before we visit any of its children.
         visitor.Visit(this, role);

         // Visit mandatory and optional single-valued objects and lists.
            visitor.CurrentLevel++;
         // The depth test is repeated for each child. Each child's own AcceptVisitor raises and
         // lowers the level in pairs, so CurrentLevel has the same value at every check in this
         // method.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity 1.
            if (RelatedTraceItemRef != null)
            {
               RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (EcucValidationConds.Count > 0)
            {
               EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (EcucCond != null)
            {
               EcucCond.AcceptVisitor(visitor, "EcucCond");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (LowerMultiplicity != null)
            {
               LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (UpperMultiplicity != null)
            {
               UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (UpperMultiplicityInfinite != null)
            {
               UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (ConfigurationClassAffection != null)
            {
               ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (ImplementationConfigClasses.Count > 0)
            {
               ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (MultiplicityConfigClasses.Count > 0)
            {
               MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Mandatory object with upper multiplicity *.
            if (ValueConfigClasses.Count > 0)
            {
               ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (Derivation != null)
            {
               Derivation.AcceptVisitor(visitor, "Derivation");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Optional object.
            if (DefaultValue != null)
            {
               DefaultValue.AcceptVisitor(visitor, "DefaultValue");
            }
         }

         // Undoes the increment made before the children, so the caller's sibling objects are
         // visited at the caller's own level.
         visitor.CurrentLevel--;
      }
      #endregion // Operations

      #region IAutosarObject Members

      ///
      /// For more information, see methods TypeDescriptor on interface IAutosarObject and GetTypeDescriptor on class AutosarObject.
      ///
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on the first access to this property and cached in the
            // static field. Every later call returns the same object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EcucBooleanParamDef));

               _typeDescriptor.XsdName = "ECUC-BOOLEAN-PARAM-DEF";
               _typeDescriptor.QualifiedName = "EcucBooleanParamDef";
               _typeDescriptor.Description = @"Configuration parameter type for Boolean. Allowed values are true and false.";

               // Chains this descriptor to the base class's descriptor, so members handled by
               // AutosarIdentifiableObject stay reachable through BaseTypeDescriptor.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Set up realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
               // The realized interfaces are added one per line, from the most specific to the
               // most general.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Set up non-inherited properties
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(RelatedTraceItemRef)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(EcucValidationConds)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(EcucCond)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(LowerMultiplicity)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(UpperMultiplicity)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(UpperMultiplicityInfinite)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor.PropertyDescriptors[nameof(Scope)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(ConfigurationClassAffection)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(ImplementationConfigClasses)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(MultiplicityConfigClasses)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(Origin)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(PostBuildVariantMultiplicity)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(PostBuildVariantValue)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(RequiresIndex)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor.PropertyDescriptors[nameof(ValueConfigClasses)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors[nameof(Derivation)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors[nameof(SymbolicNameValue)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucParameterDefHelper.TypeDescriptor.PropertyDescriptors[nameof(WithAuto)]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor.PropertyDescriptors[nameof(DefaultValue)]);
            }

            return _typeDescriptor;
         }
      }

      ///
      /// For more information, see methods TypeDescriptor on interface IAutosarObject and GetTypeDescriptor on class AutosarObject.
      ///
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// For more information, see method GetPropertyValue on interface IAutosarObject.
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object v;
            // The base class gets the first chance, so a name it already handles never reaches the
            // switch below.
            v = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
               return v;
            }
         switch (propertyName)
         {
         case "RelatedTraceItemRef":
            found = true;
            return RelatedTraceItemRef;
         case "EcucValidationConds":
            found = true;
            return EcucValidationConds;
         case "EcucCond":
            found = true;
            return EcucCond;
         case "LowerMultiplicity":
            found = true;
            return LowerMultiplicity;
         case "UpperMultiplicity":
            found = true;
            return UpperMultiplicity;
         case "UpperMultiplicityInfinite":
            found = true;
            return UpperMultiplicityInfinite;
         // An unset Scope is reported as found with a null value, where the Scope getter itself
         // would throw.
         case "Scope":
            found = true;
            if (HasScope)
            {
               // The enum value is returned boxed in an object.
               return Scope;
            }
            else
            {
               return null;
            }
         case "ConfigurationClassAffection":
            found = true;
            return ConfigurationClassAffection;
         case "ImplementationConfigClasses":
            found = true;
            // Returns the live collection. Changing the returned object changes this definition
            // directly.
            return ImplementationConfigClasses;
         case "MultiplicityConfigClasses":
            found = true;
            return MultiplicityConfigClasses;
         case "Origin":
            found = true;
            return Origin;
         case "PostBuildVariantMultiplicity":
            found = true;
            return PostBuildVariantMultiplicity;
         case "PostBuildVariantValue":
            found = true;
            return PostBuildVariantValue;
         case "RequiresIndex":
            found = true;
            return RequiresIndex;
         case "ValueConfigClasses":
            found = true;
            return ValueConfigClasses;
         case "Derivation":
            found = true;
            return Derivation;
         case "SymbolicNameValue":
            found = true;
            return SymbolicNameValue;
         case "WithAuto":
            found = true;
            return WithAuto;
         case "DefaultValue":
            found = true;
            return DefaultValue;
         default:
            // Callers must read found to tell an unknown name apart from a known property whose
            // value is null. Both cases return null.
            found = false;
            break;
         }
         return null;
      }

      ///
      /// For more information, see method SetPropertyValue on interface IAutosarObject.
      ///
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // A name the base class accepts is handled there, and nothing here runs for it.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
         case "RelatedTraceItemRef":
            // The trace reference can only be reached through its own object, so assigning it by
            // name is refused with an exception.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucBooleanParamDef.RelatedTraceItemRef' is readonly.");
         case "EcucValidationConds":
            // Replaces the whole list: the old items are removed, then the items of value are
            // added in order. Example: a value that is not an IEnumerable of
            // IEcucValidationCondition, such as null, leaves the list empty, and the call still
            // returns true.
            EcucValidationConds.Clear();
            IEnumerator<IEcucValidationCondition> ecucValidationCondsIter;
            IEnumerable<IEcucValidationCondition> ecucValidationCondsEnumerable;
            ecucValidationCondsEnumerable = value as IEnumerable<IEcucValidationCondition>;
            if (ecucValidationCondsEnumerable != null)
            {
               ecucValidationCondsIter = ecucValidationCondsEnumerable.GetEnumerator();
               while (ecucValidationCondsIter.MoveNext())
               {
                  IEcucValidationCondition v = ecucValidationCondsIter.Current;
                  EcucValidationConds.Add(v);
               }
            }
            break;
         case "EcucCond":
            // The as cast turns a value of the wrong type into null, so such a call clears
            // EcucCond instead of failing.
            EcucCond = value as IEcucConditionSpecification;
            return true;
         case "LowerMultiplicity":
            LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
            return true;
         case "UpperMultiplicity":
            UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
            return true;
         case "UpperMultiplicityInfinite":
            UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
            return true;
         case "Scope":
            // Null un-sets Scope. Any other value is unboxed to EcucScopeEnum, and a value that
            // cannot be unboxed throws InvalidCastException.
            if (value == null)
            {
               HasScope = false;
            }
            else
            {
               Scope = (EcucScopeEnum) value;
            }
            return true;
         case "ConfigurationClassAffection":
            ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
            return true;
         case "ImplementationConfigClasses":
            // Same clear-then-copy rule as the validation conditions, applied to the
            // implementation configuration classes.
            ImplementationConfigClasses.Clear();
            IEnumerator<IEcucImplementationConfigurationClass> implementationConfigClassesIter;
            IEnumerable<IEcucImplementationConfigurationClass> implementationConfigClassesEnumerable;
            implementationConfigClassesEnumerable = value as IEnumerable<IEcucImplementationConfigurationClass>;
            if (implementationConfigClassesEnumerable != null)
            {
               implementationConfigClassesIter = implementationConfigClassesEnumerable.GetEnumerator();
               while (implementationConfigClassesIter.MoveNext())
               {
                  IEcucImplementationConfigurationClass v = implementationConfigClassesIter.Current;
                  ImplementationConfigClasses.Add(v);
               }
            }
            break;
         case "MultiplicityConfigClasses":
            MultiplicityConfigClasses.Clear();
            IEnumerator<IEcucMultiplicityConfigurationClass> multiplicityConfigClassesIter;
            IEnumerable<IEcucMultiplicityConfigurationClass> multiplicityConfigClassesEnumerable;
            multiplicityConfigClassesEnumerable = value as IEnumerable<IEcucMultiplicityConfigurationClass>;
            if (multiplicityConfigClassesEnumerable != null)
            {
               multiplicityConfigClassesIter = multiplicityConfigClassesEnumerable.GetEnumerator();
               while (multiplicityConfigClassesIter.MoveNext())
               {
                  IEcucMultiplicityConfigurationClass v = multiplicityConfigClassesIter.Current;
                  MultiplicityConfigClasses.Add(v);
               }
            }
            break;
         case "Origin":
            // Origin is stored directly. A non-string value becomes null and clears the property.
            Origin = value as string;
            return true;
         case "PostBuildVariantMultiplicity":
            // Goes through the property setter, so the CheckBooleanFacets check and any validator
            // message still apply when the value is set by name.
            PostBuildVariantMultiplicity = value as string;
            return true;
         case "PostBuildVariantValue":
            PostBuildVariantValue = value as string;
            return true;
         case "RequiresIndex":
            RequiresIndex = value as string;
            return true;
         case "ValueConfigClasses":
            // Clear-then-copy for the value configuration classes. This case breaks out of the
            // switch and reaches the final return true.
            ValueConfigClasses.Clear();
            IEnumerator<IEcucValueConfigurationClass> valueConfigClassesIter;
            IEnumerable<IEcucValueConfigurationClass> valueConfigClassesEnumerable;
            valueConfigClassesEnumerable = value as IEnumerable<IEcucValueConfigurationClass>;
            if (valueConfigClassesEnumerable != null)
            {
               valueConfigClassesIter = valueConfigClassesEnumerable.GetEnumerator();
               while (valueConfigClassesIter.MoveNext())
               {
                  IEcucValueConfigurationClass v = valueConfigClassesIter.Current;
                  ValueConfigClasses.Add(v);
               }
            }
            break;
         case "Derivation":
            Derivation = value as IEcucDerivationSpecification;
            return true;
         case "SymbolicNameValue":
            SymbolicNameValue = value as string;
            return true;
         case "WithAuto":
            WithAuto = value as string;
            return true;
         case "DefaultValue":
            DefaultValue = value as IBooleanValueVariationPoint;
            return true;
         default:
            // An unknown name leaves the object unchanged and returns false.
            return false;
         }

         // Property value was explicitely set by user.
         return true;
      }
      #endregion // IAutosarObject Members

      #region IAutosarObjectBase Members

      /// ************ DELETION/INSERTION OPERATIONS ************

      /// <summary>
      /// Deletes the child specified by the mandatory parameter <paramref name="objectToBeDeleted"/>.
      /// </summary>
      /// <exception cref="ArgumentOutOfRangeException">
      ///   Thrown if objectToBeDeleted is not a child of this object.
      /// </exception>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The target is emptied first, by deleting all of its own children, and then marked
         // deleted, before this method looks for it among its own children. If it turns out not to
         // be a child, the exception below is thrown after those changes have already been made.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // List children are removed by their collection, which receives the same object. When
            // the argument is null, the whole collection is handed null.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued children are matched with ==. On these interface-typed values that
         // compares references, so only the identical instance matches.
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Membership is tested with as, so an object of another type gives null here and never
         // matches.
         if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
         {
            EcucValidationConds.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null ||EcucCond == objectToBeDeleted)
         {
            EcucCond = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LowerMultiplicity == objectToBeDeleted)
         {
            LowerMultiplicity = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || UpperMultiplicity == objectToBeDeleted)
         {
            UpperMultiplicity = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || UpperMultiplicityInfinite == objectToBeDeleted)
         {
            UpperMultiplicityInfinite = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null ||ConfigurationClassAffection == objectToBeDeleted)
         {
            ConfigurationClassAffection = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ImplementationConfigClasses.Contains(objectToBeDeleted as IEcucImplementationConfigurationClass))
         {
            ImplementationConfigClasses.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || MultiplicityConfigClasses.Contains(objectToBeDeleted as IEcucMultiplicityConfigurationClass))
         {
            MultiplicityConfigClasses.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
         {
            ValueConfigClasses.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null ||Derivation == objectToBeDeleted)
         {
            Derivation = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null ||DefaultValue == objectToBeDeleted)
         {
            DefaultValue = null;
            // The last branch returns unconditionally, so the null case ends here after every
            // child has been cleared.
            return;
         }
         // Reached only when a non-null object matched none of the branches above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      ///
      /// For more information, see method WriteElementsAsXml on interface IAutosarObject.
      ///
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first. The elements below then follow in the fixed
         // order that ReadElementsFromXml expects to read them back.
         base.WriteElementsAsXml(xmlWriter);
         // The null test always passes, because the getter creates the reference. The element is
         // written only when TargetPath is non-empty, so an unused reference leaves nothing in the
         // output.
         if (RelatedTraceItemRef != null && !string.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
         {
            xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            RelatedTraceItemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (EcucValidationConds.Count > 0)
         {
            xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete EcucValidationCondition class. An item
            // of any other implementing class would throw InvalidCastException here.
            foreach (EcucValidationCondition element in EcucValidationConds)
            {
               xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (EcucCond != null)
         {
            xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
            EcucCond.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (LowerMultiplicity != null)
         {
            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            LowerMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UpperMultiplicity != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            UpperMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UpperMultiplicityInfinite != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
            UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Written only when HasScope is true, so the throwing Scope getter is never reached from
         // here.
         if (HasScope)
         {
            xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
            // ToString writes the enum member's name, which the reader later parses with
            // TryParseEnum.
            xmlWriter.WriteString(Scope.ToString());
            xmlWriter.WriteEndElement();
         }
         if (ConfigurationClassAffection != null)
         {
            xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
            ConfigurationClassAffection.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ImplementationConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            // Each collection is written as a wrapper element holding one element per item. An
            // empty collection writes no wrapper at all.
            foreach (EcucImplementationConfigurationClass element in ImplementationConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (MultiplicityConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcucMultiplicityConfigurationClass element in MultiplicityConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // Tests the backing field, so only null omits the element, while an empty string still
         // produces an ORIGIN element.
         if (_origin != null)
         {
            xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Origin);
            xmlWriter.WriteEndElement();
         }
         if (_postBuildVariantMultiplicity != null)
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(PostBuildVariantMultiplicity);
            xmlWriter.WriteEndElement();
         }
         if (_postBuildVariantValue != null)
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(PostBuildVariantValue);
            xmlWriter.WriteEndElement();
         }
         if (_requiresIndex != null)
         {
            xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(RequiresIndex);
            xmlWriter.WriteEndElement();
         }
         // The value configuration classes come after REQUIRES-INDEX and before DERIVATION,
         // matching the read order.
         if (ValueConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcucValueConfigurationClass element in ValueConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (Derivation != null)
         {
            xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
            Derivation.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_symbolicNameValue != null)
         {
            xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SymbolicNameValue);
            xmlWriter.WriteEndElement();
         }
         if (_withAuto != null)
         {
            xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(WithAuto);
            xmlWriter.WriteEndElement();
         }
         // DefaultValue is written last, matching the last check in ReadElementsFromXml.
         if (DefaultValue != null)
         {
            xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            DefaultValue.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      ///
      /// For more information, see method ReadElementsFromXml on interface IAutosarObject.
      ///
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Continues from wherever the base class left the reader. Each block below is tried once,
         // in schema order, so an element that appears out of that order is not consumed by this
         // method.
         base.ReadElementsFromXml(xmlReader);
         // Read XML data in exactly the same order as the elements appear in the schema.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
         {
            // No Create call is needed here, because reading the property creates the reference.
            RelatedTraceItemRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
         {
            // For an empty element such as <ECUC-VALIDATION-CONDS/> the inner loop is skipped, and
            // only the Read at the end of the block runs.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
                  {
                     // AddNew adds an empty item to the collection, and that item then reads its
                     // own element.
                     EcucValidationConds.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
                  {
                     break;
                  }
                  else
                  {
                     // The loop only ends on the matching end element. The handler therefore has
                     // to move the reader on, or the same node would come round again.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
                  }
               }
            }
            // Moves past the end tag, or past the self-closing element when it was empty.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
         {
            // The object is created through the factory and attached to this definition before it
            // reads its own content.
            EcucCond = CreateEcucCond();
            EcucCond.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
         {
            LowerMultiplicity = CreateLowerMultiplicity();
            LowerMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
         {
            UpperMultiplicity = CreateUpperMultiplicity();
            UpperMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
         {
            UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
            UpperMultiplicityInfinite.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The content is expected to be a text node, and CheckTextNode is given the element
               // name SCOPE.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
               EcucScopeEnum tmp;
               // When parsing fails, Scope is left as it was. On a newly created object, HasScope
               // therefore stays false.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out tmp, this, "Scope"))
               {
                  Scope = tmp;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
         {
            ConfigurationClassAffection = CreateConfigurationClassAffection();
            ConfigurationClassAffection.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                  {
                     ImplementationConfigClasses.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
                  {
                     MultiplicityConfigClasses.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MULTIPLICITY-CONFIG-CLASSES")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               // ReadContentAsString stops at the end tag, so the Read after this block moves past
               // that tag. An empty ORIGIN element leaves Origin unchanged.
               Origin = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
               // The setter's CheckBooleanFacets check runs during loading. Text that fails it is
               // reported to the validator but still kept.
               PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-VALUE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-VALUE");
               PostBuildVariantValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
               RequiresIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
                  {
                     // Each ECUC-VALUE-CONFIGURATION-CLASS element adds one item, in document
                     // order.
                     ValueConfigClasses.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION")
         {
            Derivation = CreateDerivation();
            Derivation.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYMBOLIC-NAME-VALUE");
               SymbolicNameValue = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
               // Assigned through the WithAuto setter, which validates the text before storing it.
               WithAuto = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
         {
            // Read last, after WITH-AUTO, in the same position where WriteElementsAsXml writes it.
            DefaultValue = CreateDefaultValue();
            DefaultValue.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion


   }
}
