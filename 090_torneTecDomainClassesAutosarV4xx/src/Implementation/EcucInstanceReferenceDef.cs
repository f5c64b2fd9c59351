/*
 * Holds one instance-reference definition of an AUTOSAR ECU configuration model as a node in an
 * object tree: single child objects, lazily created child collections, plain and pattern-checked
 * strings, and an optional enum. Child objects assigned through the setters get this node as their
 * parent. The same eighteen own properties, in the same order, make up the type descriptor, the
 * name-based dynamic property access, the XML writer and the XML reader, while the visitor walk
 * and DeleteChild cover the object-valued ones together with inherited children. Each override
 * hands off to the base class first, so inherited properties and XML elements are handled before
 * this class's own, and reading expects elements in exactly the order writing produces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Class EcucInstanceReferenceDef
   /// <summary>
   /// Adds the ECUC definition, common-attribute and reference properties on top of the
   /// identifiable base, and overrides the indexer, visitor, dynamic property, delete and XML hooks
   /// so they also cover these properties.
   /// </summary>
   public class EcucInstanceReferenceDef : AutosarIdentifiableObject, IEcucInstanceReferenceDef
   {
      #region Constructors
      /// <summary>
      /// Creates a node with no parent; the collections stay null until first read and every
      /// optional property starts unset.
      /// </summary>
      public EcucInstanceReferenceDef()
      {
      }

      /// <summary>
      /// Passes the parent to the base so the node is attached to an existing tree from the start.
      /// </summary>
      public EcucInstanceReferenceDef(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      /// <summary>
      /// Passes the short name to the base; the parent can be set later.
      /// </summary>
      public EcucInstanceReferenceDef(string shortName)
        : base(shortName)
      {
      }
      #endregion

      #region IEcucInstanceReferenceDef Members

      #region From IEcucDefinitionElement

      /// <summary>
      /// Backing field for the trace reference, created by the getter on first read and never
      /// replaced afterwards.
      /// </summary>
      private ITraceableObjectRef _relatedTraceItemRef;
      /// <summary>
      /// Read-only from outside: there is no setter, and SetPropertyValue rejects this name, so the
      /// object can only be filled in place, for example by ReadElementsFromXml.
      /// </summary>
      public ITraceableObjectRef RelatedTraceItemRef
      {
         get
         {
            // Lazy creation means any read, including those made by AcceptVisitor,
            // GetPropertyValue and WriteElementsAsXml, allocates the reference, so this getter
            // never returns null.
            if (_relatedTraceItemRef == null)
            {
               // The reference gets this node as its owner through the constructor argument.
               _relatedTraceItemRef = new TraceableObjectRef(this);
            }
            return _relatedTraceItemRef;
         }
      }

      /// <summary>
      /// Null until first read; the getter then creates an empty collection owned by this node.
      /// </summary>
      private IEcucValidationConditionCollection _ecucValidationConds;
      /// <summary>
      /// Never returns null, so callers may call Count, Add or Clear on it directly.
      /// </summary>
      public IEcucValidationConditionCollection EcucValidationConds
      {
         get
         {
            if (_ecucValidationConds == null)
            {
               _ecucValidationConds = new EcucValidationConditionCollection(this);
            }
            return _ecucValidationConds;
         }
      }

      private IEcucConditionSpecification _ecucCond;
      public IEcucConditionSpecification EcucCond
      {
         get { return _ecucCond; }
         // Only the incoming value is re-parented; whatever was stored before is simply replaced
         // in the field.
         set
         {
            _ecucCond = value;
            // A null value is allowed and just clears the property; casting to IAutosarObjectBase
            // requires every implementation of the interface to also implement that base
            // interface.
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Replaces any existing condition with a fresh one from the factory; assigning through the
      /// property makes this node its parent, and the stored instance is returned.
      /// </summary>
      public IEcucConditionSpecification CreateEcucCond()
      {
         EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
         return EcucCond;
      }

      /// <summary>
      /// Optional child; null means no LOWER-MULTIPLICITY element is written.
      /// </summary>
      private IPositiveIntegerValueVariationPoint _lowerMultiplicity;
      public IPositiveIntegerValueVariationPoint LowerMultiplicity
      {
         get { return _lowerMultiplicity; }
         set
         {
            // Stored first, then parented when non-null, following the same pattern as EcucCond.
            _lowerMultiplicity = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Replaces the current lower multiplicity with a new parented factory object and returns it.
      /// </summary>
      public IPositiveIntegerValueVariationPoint CreateLowerMultiplicity()
      {
         LowerMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return LowerMultiplicity;
      }

      /// <summary>
      /// Optional child, independent of UpperMultiplicityInfinite; no rule between the two is
      /// enforced here.
      /// </summary>
      private IPositiveIntegerValueVariationPoint _upperMultiplicity;
      public IPositiveIntegerValueVariationPoint UpperMultiplicity
      {
         get { return _upperMultiplicity; }
         set
         {
            _upperMultiplicity = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Replaces the current upper multiplicity with a new parented factory object and returns it.
      /// </summary>
      public IPositiveIntegerValueVariationPoint CreateUpperMultiplicity()
      {
         UpperMultiplicity = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
         return UpperMultiplicity;
      }

      /// <summary>
      /// Optional boolean variation-point child, parented on assignment like the other single
      /// children.
      /// </summary>
      private IBooleanValueVariationPoint _upperMultiplicityInfinite;
      public IBooleanValueVariationPoint UpperMultiplicityInfinite
      {
         get { return _upperMultiplicityInfinite; }
         set
         {
            _upperMultiplicityInfinite = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Replaces the current value with a new parented factory object and returns it.
      /// </summary>
      public IBooleanValueVariationPoint CreateUpperMultiplicityInfinite()
      {
         UpperMultiplicityInfinite = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return UpperMultiplicityInfinite;
      }

      /// <summary>
      /// Holds the enum value, which is meaningful only while HasScope is true; an enum cannot be
      /// null, so the flag records whether a value was given.
      /// </summary>
      private EcucScopeEnum _scope;
      /// <summary>
      /// Optional value-type property made up of _scope and HasScope.
      /// </summary>
      public EcucScopeEnum Scope
      {
         get
         {
            // Reading before any assignment, or after HasScope was set to false, throws instead of
            // returning the enum default, so check HasScope first or use GetPropertyValue, which
            // maps the unset case to null.
            if (!HasScope)
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucInstanceReferenceDef.Scope' failed. A value must be assigned first.");
            else
               return _scope;
         }
         set
         {
            _scope = value;
            // Any assignment, including the enum's default value, marks the property as set, so it
            // will be written to XML.
            HasScope = true;
         }
      }
      /// <summary>
      /// True once Scope has been assigned; it decides whether the getter throws and whether SCOPE
      /// is written.
      /// </summary>
      private bool _hasScope;
      /// <summary>
      /// Setting this to false unsets Scope without clearing _scope, and setting it to true without
      /// assigning Scope exposes whatever _scope currently holds.
      /// </summary>
      public bool HasScope
      {
         get { return _hasScope; }
         set { _hasScope = value; }
      }
      #endregion

      #region From IEcucCommonAttributes

      /// <summary>
      /// Optional child, parented on assignment like the ECUC definition children.
      /// </summary>
      private IEcucConfigurationClassAffection _configurationClassAffection;
      public IEcucConfigurationClassAffection ConfigurationClassAffection
      {
         get { return _configurationClassAffection; }
         set
         {
            _configurationClassAffection = value;
            if (value != null)
               ((IAutosarObjectBase)value).ParentElement = this;
         }
      }
      /// <summary>
      /// Replaces the current affection object with a new parented factory object and returns it.
      /// </summary>
      public IEcucConfigurationClassAffection CreateConfigurationClassAffection()
      {
         ConfigurationClassAffection = V4xxMain.Factory.CreateEcucConfigurationClassAffection();
         return ConfigurationClassAffection;
      }

      /// <summary>
      /// Lazily created, owned collection; the getter never returns null.
      /// </summary>
      private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
      public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
      {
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
      /// Lazily created, owned collection; the getter never returns null.
      /// </summary>
      private IEcucMultiplicityConfigurationClassCollection _multiplicityConfigClasses;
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
      /// Free-form string with no format check; null means unset, while an empty string still
      /// counts as set and is written.
      /// </summary>
      private string _origin;
      public string Origin
      {
         get { return _origin; }
         set
         {
            _origin = value;
         }
      }

      /// <summary>
      /// Checked against the boolean pattern on every assignment, including those made while
      /// reading XML.
      /// </summary>
      private string _postBuildVariantMultiplicity;
      public string PostBuildVariantMultiplicity
      {
         get { return _postBuildVariantMultiplicity; }
         set
         {
            // A failing value is only reported to the shared validator with this node's element
            // path; it is still stored on the next line, so invalid text stays in the model and is
            // written back unchanged.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantMultiplicity", value, null));
            _postBuildVariantMultiplicity = value;
         }
      }

      /// <summary>
      /// Same reporting rule as PostBuildVariantMultiplicity: failures go to the validator and the
      /// value is kept.
      /// </summary>
      private string _postBuildVariantValue;
      public string PostBuildVariantValue
      {
         get { return _postBuildVariantValue; }
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PostBuildVariantValue", value, null));
            _postBuildVariantValue = value;
         }
      }

      /// <summary>
      /// Same reporting rule: the value is checked against the boolean pattern, a failure is
      /// reported, and the value is stored anyway.
      /// </summary>
      private string _requiresIndex;
      public string RequiresIndex
      {
         get { return _requiresIndex; }
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value, null));
            _requiresIndex = value;
         }
      }

      /// <summary>
      /// Lazily created, owned collection; the getter never returns null.
      /// </summary>
      private IEcucValueConfigurationClassCollection _valueConfigClasses;
      public IEcucValueConfigurationClassCollection ValueConfigClasses
      {
         get
         {
            if (_valueConfigClasses == null)
            {
               _valueConfigClasses = new EcucValueConfigurationClassCollection(this);
            }
            return _valueConfigClasses;
         }
      }
      #endregion

      #region From IEcucAbstractReferenceDef
      /// <summary>
      /// Boolean-pattern string; a failing value is reported to the validator but still stored.
      /// </summary>
      private string _withAuto;
      public string WithAuto
      {
         get { return _withAuto; }
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WithAuto", value, null));
            _withAuto = value;
         }
      }

      #endregion

      #region From IEcucInstanceReferenceDef
      /// <summary>
      /// Plain string with no check; null means the DESTINATION-CONTEXT element is omitted on
      /// write.
      /// </summary>
      private string _destinationContext;
      public string DestinationContext
      {
         get { return _destinationContext; }
         set
         {
            _destinationContext = value;
         }
      }

      /// <summary>
      /// Plain string with no check; null means the DESTINATION-TYPE element is omitted on write.
      /// </summary>
      private string _destinationType;
      public string DestinationType
      {
         get { return _destinationType; }
         set
         {
            _destinationType = value;
         }
      }
      #endregion

      #endregion

      #region IAutosarObject Members
      /// <summary>
      /// Looks up a referrable descendant by short name, checking children in a fixed order and
      /// returning the first hit, so if two children share a name, the one checked earlier wins.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only children that can hold named objects take part: the validation conditions, the
            // description, admin data, introduction, annotations and the condition; the
            // multiplicities, scope and strings are not searched.
            IAutosarReferrableObject obj = null;

            // Reading the collection creates it if needed, so this check works even on a fresh
            // node.
            obj = EcucValidationConds[shortName];
            if (obj != null)
               return obj;

            // Optional single children are skipped when null and otherwise searched through their
            // own indexer.
            if (Desc != null)
            {
               obj = (Desc as IAutosarObject)[shortName];
               if (obj != null)
                  return obj;
            }

            if (AdminData != null)
            {
               obj = (AdminData as IAutosarObject)[shortName];
               if (obj != null)
                  return obj;
            }

            if (Introduction != null)
            {
               obj = (Introduction as IAutosarObject)[shortName];
               if (obj != null)
                  return obj;
            }

            // Annotations is indexed directly, with no null check, unlike the optional single
            // children above.
            obj = Annotations[shortName];
            if (obj != null)
               return obj;

            if (EcucCond != null)
            {
               obj = (EcucCond as IAutosarObject)[shortName];
               if (obj != null)
                  return obj;
            }

            // No match anywhere gives null, not an exception.
            return null;
         }
      }
      #endregion

      #region IVisitable Members
      /// <summary>
      /// Walks this node and its children depth first, visiting this node before its children, with
      /// each child tagged by its property name as the role.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A node marked as deleted by DeleteChild is skipped together with its whole subtree.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
         // Children are visited one level deeper; each check compares the raised level with
         // MaxLevel, so with MaxLevel 0 only this node is visited, and with MaxLevel 1 its direct
         // children are visited too.
         visitor.CurrentLevel++;
         // Collections are visited only when non-empty and single children only when non-null, so
         // empty lists never reach the visitor.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            LongName.AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            Desc.AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            AdminData.AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            Introduction.AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            Annotations.AcceptVisitor(visitor, "Annotations");
         // The lazy getter never returns null, so this branch runs whenever the depth allows, and
         // a trace reference is allocated on a fresh node.
         if (visitor.CurrentLevel <= visitor.MaxLevel && RelatedTraceItemRef != null)
            RelatedTraceItemRef.AcceptVisitor(visitor, "RelatedTraceItemRef");
         // Reading Count goes through the lazy getter and creates an empty collection on a node
         // that had none.
         if (visitor.CurrentLevel <= visitor.MaxLevel && EcucValidationConds.Count > 0)
            EcucValidationConds.AcceptVisitor(visitor, "EcucValidationConds");
         if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
            EcucCond.AcceptVisitor(visitor, "EcucCond");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LowerMultiplicity != null)
            LowerMultiplicity.AcceptVisitor(visitor, "LowerMultiplicity");
         if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicity != null)
            UpperMultiplicity.AcceptVisitor(visitor, "UpperMultiplicity");
         if (visitor.CurrentLevel <= visitor.MaxLevel && UpperMultiplicityInfinite != null)
            UpperMultiplicityInfinite.AcceptVisitor(visitor, "UpperMultiplicityInfinite");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ConfigurationClassAffection != null)
            ConfigurationClassAffection.AcceptVisitor(visitor, "ConfigurationClassAffection");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ImplementationConfigClasses.Count > 0)
            ImplementationConfigClasses.AcceptVisitor(visitor, "ImplementationConfigClasses");
         if (visitor.CurrentLevel <= visitor.MaxLevel && MultiplicityConfigClasses.Count > 0)
            MultiplicityConfigClasses.AcceptVisitor(visitor, "MultiplicityConfigClasses");
         if (visitor.CurrentLevel <= visitor.MaxLevel && ValueConfigClasses.Count > 0)
            ValueConfigClasses.AcceptVisitor(visitor, "ValueConfigClasses");
         // Restores the level on the way out so the next sibling starts at the depth this node
         // had.
         visitor.CurrentLevel--;
      }
      #endregion

      #region ITypeRegistry Factory
      /// <summary>
      /// Shared by all instances: it describes the type, not an object.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Built on first access and then cached, so later calls return the same descriptor object.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is stored in the field before it is filled, so a lookup during the
               // rest of this block already sees the partly built object.
               _typeDescriptor = new TypeDescriptor(typeof(EcucInstanceReferenceDef));
               // XML element name used for this type in AUTOSAR files.
               _typeDescriptor.XsdName = "ECUC-INSTANCE-REFERENCE-DEF";
               _typeDescriptor.QualifiedName = "EcucInstanceReferenceDef";
               _typeDescriptor.Description = "Specify a reference to an XML description of an entity described in another AUTOSAR template using the INSTANCE REFERENCE semantics.";
               // Links to the base type's descriptor so inherited properties can be found through
               // the chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists every interface the class realises, from the most specific to the general
               // object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractExternalReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are taken by name from the helper of the interface that
               // declares each property, in the same order WriteElementsAsXml and
               // ReadElementsFromXml use.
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
               _typeDescriptor.PropertyDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationContext"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationType"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the shared static descriptor, so every instance reports the same one.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region DynamicDynamic delegation for IDynamic
      /// <summary>
      /// Gets a property by name for generic tools; found tells callers whether the name exists at
      /// all, since a null result can also be a legitimate unset value.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved by the base first; only names it does not know reach
         // the checks below.
         object answer = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return answer;
         // Names are compared exactly, so the spelling and casing must match the property names.
         if (propertyName == "RelatedTraceItemRef")
         {
            found = true;
            return RelatedTraceItemRef;
         }
         else if (propertyName == "EcucValidationConds")
         {
            found = true;
            return EcucValidationConds;
         }
         else if (propertyName == "EcucCond")
         {
            found = true;
            return EcucCond;
         }
         else if (propertyName == "LowerMultiplicity")
         {
            found = true;
            return LowerMultiplicity;
         }
         else if (propertyName == "UpperMultiplicity")
         {
            found = true;
            return UpperMultiplicity;
         }
         else if (propertyName == "UpperMultiplicityInfinite")
         {
            found = true;
            return UpperMultiplicityInfinite;
         }
         else if (propertyName == "Scope")
         {
            found = true;
            // An unset Scope comes back as null instead of throwing, and when set the enum is
            // returned boxed.
            if (HasScope)
               return Scope;
            else
               return null;
         }
         else if (propertyName == "ConfigurationClassAffection")
         {
            found = true;
            return ConfigurationClassAffection;
         }
         else if (propertyName == "ImplementationConfigClasses")
         {
            found = true;
            return ImplementationConfigClasses;
         }
         else if (propertyName == "MultiplicityConfigClasses")
         {
            found = true;
            return MultiplicityConfigClasses;
         }
         else if (propertyName == "Origin")
         {
            found = true;
            return Origin;
         }
         else if (propertyName == "PostBuildVariantMultiplicity")
         {
            found = true;
            return PostBuildVariantMultiplicity;
         }
         else if (propertyName == "PostBuildVariantValue")
         {
            found = true;
            return PostBuildVariantValue;
         }
         else if (propertyName == "RequiresIndex")
         {
            found = true;
            return RequiresIndex;
         }
         else if (propertyName == "ValueConfigClasses")
         {
            found = true;
            return ValueConfigClasses;
         }
         else if (propertyName == "WithAuto")
         {
            found = true;
            return WithAuto;
         }
         else if (propertyName == "DestinationContext")
         {
            found = true;
            return DestinationContext;
         }
         else if (propertyName == "DestinationType")
         {
            found = true;
            return DestinationType;
         }
         // Unknown names report found as false so the caller can tell a missing property apart
         // from a null value.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets a property by name and returns true when this class or the base handled the name,
      /// false otherwise.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {

         // The base gets the first chance, so inherited names never reach the branches below.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         else if (propertyName == "RelatedTraceItemRef")
         {
            // This property can only be changed in place, so assigning it by name throws.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucInstanceReferenceDef.RelatedTraceItemRef' is readonly.");
         }
         else if (propertyName == "EcucValidationConds")
         {
            // The collection is emptied first and then refilled in order; the value must be an
            // enumerable of validation conditions, and passing the current collection itself would
            // empty it before it is read.
            EcucValidationConds.Clear();
            foreach (IEcucValidationCondition obj in (value as IEnumerable<IEcucValidationCondition>))
            {
               EcucValidationConds.Add(obj);
            };
            return true;
         }
         else if (propertyName == "EcucCond")
         {
            // Object properties use an "as" cast, so a value of the wrong type is stored as null
            // and clears the property.
            EcucCond = value as IEcucConditionSpecification;
            return true;
         }
         else if (propertyName == "LowerMultiplicity")
         {
            LowerMultiplicity = value as IPositiveIntegerValueVariationPoint;
            return true;
         }
         else if (propertyName == "UpperMultiplicity")
         {
            UpperMultiplicity = value as IPositiveIntegerValueVariationPoint;
            return true;
         }
         else if (propertyName == "UpperMultiplicityInfinite")
         {
            UpperMultiplicityInfinite = value as IBooleanValueVariationPoint;
            return true;
         }
         else if (propertyName == "Scope")
         {
            // Null unsets Scope by clearing HasScope; any other value must be a boxed
            // EcucScopeEnum, because the unboxing cast throws InvalidCastException for other types
            // such as a boxed int.
            if (value == null)
               HasScope = false;
            else
               Scope = (EcucScopeEnum)value;
            return true;
         }
         else if (propertyName == "ConfigurationClassAffection")
         {
            ConfigurationClassAffection = value as IEcucConfigurationClassAffection;
            return true;
         }
         else if (propertyName == "ImplementationConfigClasses")
         {
            // Same clear-then-add replacement as EcucValidationConds; the value must enumerate
            // implementation configuration classes.
            ImplementationConfigClasses.Clear();
            foreach (IEcucImplementationConfigurationClass obj in (value as IEnumerable<IEcucImplementationConfigurationClass>))
            {
               ImplementationConfigClasses.Add(obj);
            };
            return true;
         }
         else if (propertyName == "MultiplicityConfigClasses")
         {
            MultiplicityConfigClasses.Clear();
            foreach (IEcucMultiplicityConfigurationClass obj in (value as IEnumerable<IEcucMultiplicityConfigurationClass>))
            {
               MultiplicityConfigClasses.Add(obj);
            };
            return true;
         }
         else if (propertyName == "Origin")
         {
            // String properties also use "as", so a non-string value becomes null, and the
            // pattern-checked setters then validate that null.
            Origin = value as string;
            return true;
         }
         else if (propertyName == "PostBuildVariantMultiplicity")
         {
            PostBuildVariantMultiplicity = value as string;
            return true;
         }
         else if (propertyName == "PostBuildVariantValue")
         {
            PostBuildVariantValue = value as string;
            return true;
         }
         else if (propertyName == "RequiresIndex")
         {
            RequiresIndex = value as string;
            return true;
         }
         else if (propertyName == "ValueConfigClasses")
         {
            ValueConfigClasses.Clear();
            foreach (IEcucValueConfigurationClass obj in (value as IEnumerable<IEcucValueConfigurationClass>))
            {
               ValueConfigClasses.Add(obj);
            };
            return true;
         }
         else if (propertyName == "WithAuto")
         {
            WithAuto = value as string;
            return true;
         }
         else if (propertyName == "DestinationContext")
         {
            DestinationContext = value as string;
            return true;
         }
         else if (propertyName == "DestinationType")
         {
            DestinationType = value as string;
            return true;
         }
         // Names unknown both here and in the base return false without throwing.
         return false;
      }
      #endregion

      #region IAutosarObject Members
      /// <summary>
      /// Removes one child, or every child when called with null, and marks the removed objects as
      /// deleted.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A named child is emptied recursively and flagged before it is searched for, so
         // AcceptVisitor skips it from now on.
         if (objectToBeDeleted != null)
         {
            // Passing null asks the child to delete all of its own children, so the whole subtree
            // is cleared first.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // The collection's own DeleteChild removes the child, or every item when the argument
            // is null.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            // A single matching child ends the search here, so later properties are not checked.
            if (objectToBeDeleted != null) return;
         }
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
         // Collection branches test membership with an "as" cast, so an object of another type
         // passes null to Contains and falls through to the next branch.
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || EcucValidationConds.Contains(objectToBeDeleted as IEcucValidationCondition))
         {
            EcucValidationConds.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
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
         if (objectToBeDeleted == null || ConfigurationClassAffection == objectToBeDeleted)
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
         // This is the last check: a non-null object found in no property reaches the else and
         // throws, while a null argument clears this collection and returns normally.
         if (objectToBeDeleted == null || ValueConfigClasses.Contains(objectToBeDeleted as IEcucValueConfigurationClass))
         {
            // No return follows, because this is the final branch and the method ends either way.
            ValueConfigClasses.DeleteChild(objectToBeDeleted);
         }
         else
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat Members
      /// <summary>
      /// Writes this node's child elements in the AUTOSAR namespace; the start and end tags of the
      /// node itself are written by the caller.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements come first so the output follows the order ReadElementsFromXml
         // expects.
         base.WriteElementsAsXml(xmlWriter);

         // RelatedTraceItemRef
         if (RelatedTraceItemRef != null && !string.IsNullOrEmpty(RelatedTraceItemRef.TargetPath))
         {
            // Written only when TargetPath is non-empty, because the lazy getter always supplies
            // an object; a reference that was never filled in therefore leaves no element.
            xmlWriter.WriteStartElement("RELATED-TRACE-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
            RelatedTraceItemRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // EcucValidationConds
         if (EcucValidationConds.Count > 0)
         {
            // Empty collections are omitted entirely; otherwise a wrapper element holds one child
            // element per item.
            xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDS", XmlFormatHelpers.ArNamespaceUrl);
            // The loop casts each item to the concrete class, so every item in the collection must
            // be of that class or an InvalidCastException is thrown.
            foreach (EcucValidationCondition obj in EcucValidationConds)
            {
               xmlWriter.WriteStartElement("ECUC-VALIDATION-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
               obj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // EcucCond
         if (EcucCond != null)
         {
            xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
            EcucCond.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // LowerMultiplicity
         if (LowerMultiplicity != null)
         {
            xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            LowerMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // UpperMultiplicity
         if (UpperMultiplicity != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            UpperMultiplicity.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // UpperMultiplicityInfinite
         if (UpperMultiplicityInfinite != null)
         {
            xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
            UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // Scope
         if (HasScope)
         {
            // Written only when HasScope is true; the text is the enum member name produced by
            // ToString.
            xmlWriter.WriteStartElement("SCOPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Scope.ToString());
            xmlWriter.WriteEndElement();
         }

         // ConfigurationClassAffection
         if (ConfigurationClassAffection != null)
         {
            xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.ArNamespaceUrl);
            ConfigurationClassAffection.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // ImplementationConfigClasses
         if (ImplementationConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcucImplementationConfigurationClass obj in ImplementationConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               obj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // MultiplicityConfigClasses
         if (MultiplicityConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcucMultiplicityConfigurationClass obj in MultiplicityConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               obj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // Origin
         if (_origin != null)
         {
            // The check is on the backing field for null, so an empty string is still written as
            // an empty ORIGIN element, while null writes nothing.
            xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Origin);
            xmlWriter.WriteEndElement();
         }

         // PostBuildVariantMultiplicity
         if (_postBuildVariantMultiplicity != null)
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(PostBuildVariantMultiplicity);
            xmlWriter.WriteEndElement();
         }

         // PostBuildVariantValue
         if (_postBuildVariantValue != null)
         {
            xmlWriter.WriteStartElement("POST-BUILD-VARIANT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(PostBuildVariantValue);
            xmlWriter.WriteEndElement();
         }

         // RequiresIndex
         if (_requiresIndex != null)
         {
            xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(RequiresIndex);
            xmlWriter.WriteEndElement();
         }

         // ValueConfigClasses
         if (ValueConfigClasses.Count > 0)
         {
            xmlWriter.WriteStartElement("VALUE-CONFIG-CLASSES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcucValueConfigurationClass obj in ValueConfigClasses)
            {
               xmlWriter.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS", XmlFormatHelpers.ArNamespaceUrl);
               obj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // WithAuto
         if (_withAuto != null)
         {
            xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(WithAuto);
            xmlWriter.WriteEndElement();
         }

         // DestinationContext
         if (_destinationContext != null)
         {
            xmlWriter.WriteStartElement("DESTINATION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DestinationContext);
            xmlWriter.WriteEndElement();
         }

         // DestinationType
         if (_destinationType != null)
         {
            xmlWriter.WriteStartElement("DESTINATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DestinationType);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads this node's child elements from a reader positioned after the inherited elements,
      /// one optional element per property in a fixed order, with no loop back, so an element that
      /// appears earlier than its slot is not picked up by these checks.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base consumes the inherited elements and leaves the reader on the first own
         // element, if any.
         base.ReadElementsFromXml(xmlReader);

         // RelatedTraceItemRef
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RELATED-TRACE-ITEM-REF")
         {
            // The existing lazily created reference is filled in place instead of being replaced.
            RelatedTraceItemRef.ReadFromXml(xmlReader);
            // Moves past the element just read so the next check sees the following sibling.
            xmlReader.Read();
         }

         // EcucValidationConds
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
         {
            // A self-closing wrapper such as an empty ECUC-VALIDATION-CONDS element has no items
            // and skips the loop entirely.
            if (!xmlReader.IsEmptyElement)
            {
               // Steps from the wrapper start tag to its first child.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALIDATION-CONDITION")
                  {
                     // AddNew creates and appends the item before it reads itself, so an item
                     // whose read fails is still left in the collection.
                     EcucValidationConds.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECUC-VALIDATION-CONDS")
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECUC-VALIDATION-CONDS");
               }
            }
            // Steps past the wrapper's end tag, or past the self-closing element, to the next
            // sibling.
            xmlReader.Read();
         }

         // EcucCond
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
         {
            // A new condition is created and parented before it reads, replacing any condition
            // already present.
            EcucCond = CreateEcucCond();
            EcucCond.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // LowerMultiplicity
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
         {
            LowerMultiplicity = CreateLowerMultiplicity();
            LowerMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // UpperMultiplicity
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
         {
            UpperMultiplicity = CreateUpperMultiplicity();
            UpperMultiplicity.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // UpperMultiplicityInfinite
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
         {
            UpperMultiplicityInfinite = CreateUpperMultiplicityInfinite();
            UpperMultiplicityInfinite.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Scope
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE")
         {
            // An empty SCOPE element leaves Scope as it was, unset on a fresh node.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Step onto the text node and have it checked before its content is read.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCOPE");
               EcucScopeEnum val;
               // Text that is not an enum member name is not assigned, so HasScope keeps its
               // previous value.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out val, this, "Scope"))
                  Scope = val;
            }
            // Steps past the end of SCOPE to the next sibling.
            xmlReader.Read();
         }

         // ConfigurationClassAffection
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
         {
            ConfigurationClassAffection = CreateConfigurationClassAffection();
            ConfigurationClassAffection.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // ImplementationConfigClasses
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
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTATION-CONFIG-CLASSES");
               }
            }
            xmlReader.Read();
         }

         // MultiplicityConfigClasses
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
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MULTIPLICITY-CONFIG-CLASSES");
               }
            }
            xmlReader.Read();
         }

         // Origin
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
               // ReadContentAsString reads the text and stops on the end tag, which the following
               // Read then steps past.
               Origin = xmlReader.ReadContentAsString();
            }
            // For a self-closing ORIGIN element this single Read is all that happens, so Origin
            // stays null and a later write omits the element.
            xmlReader.Read();
         }

         // PostBuildVariantMultiplicity
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-MULTIPLICITY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "POST-BUILD-VARIANT-MULTIPLICITY");
               // Assigning through the property runs the boolean-pattern check, so invalid file
               // content is reported to the validator during reading but is still kept.
               PostBuildVariantMultiplicity = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // PostBuildVariantValue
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

         // RequiresIndex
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

         // ValueConfigClasses
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-VALUE-CONFIGURATION-CLASS")
                  {
                     ValueConfigClasses.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-CONFIG-CLASSES")
                     break;
                  else
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-CONFIG-CLASSES");
               }
            }
            // Steps past the VALUE-CONFIG-CLASSES wrapper so the reference elements that follow
            // can be matched.
            xmlReader.Read();
         }

         // WithAuto
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "WITH-AUTO");
               WithAuto = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // DestinationContext
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-CONTEXT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-CONTEXT");
               DestinationContext = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // DestinationType
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-TYPE");
               // DESTINATION-TYPE is the last element this class reads; whatever follows is left
               // for the caller.
               DestinationType = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
   #endregion // End of class EcucInstanceReferenceDef
}
