/*
 * Represents one BSW module entry as a node in an object tree. It holds string properties,
 * optional enums and child objects, publishes them by name through a type descriptor built on
 * first use, and writes them to and reads them from XML elements in a fixed order. Child objects
 * assigned through the setters get this object as their parent, and the two collections are
 * created on first access with this object as owner. Each optional enum is paired with a Has flag:
 * its getter throws while the flag is false, so generic property access, visiting and writing
 * check the flag first. The indexer, the visitor walk and DeleteChild each search the inherited
 * children and this class's children in their own fixed order. ReadElementsFromXml runs after the
 * base class has read its own elements and accepts each optional element only where it appears in
 * the order WriteElementsAsXml produces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class BswModuleEntry : AutosarIdentifiableObject, IAtpBlueprint, IBswModuleEntry
   {
      /// <summary>
      /// Child variation point; the property setter makes this object its ParentElement, so assign
      /// through the property rather than this field.
      /// </summary>
      private IVariationPoint _variationPoint = null;
      /// <summary>
      /// Stays null until the BlueprintPolicys getter first runs and creates it, so the property
      /// itself never returns null.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
      /// <summary>
      /// Null means the element is absent; WriteElementsAsXml tests this field directly, so null
      /// writes nothing while an empty string still writes an empty element.
      /// </summary>
      private string _shortNamePattern = null;
      private string _functionPrototypeEmitter = null;
      /// <summary>
      /// Kept as text. A value that fails the positive-integer check is still stored here and is
      /// only reported to the validator.
      /// </summary>
      private string _serviceId = null;
      private IIdentifier _role = null;
      /// <summary>
      /// Boolean kept as text; the setter reports values that fail the boolean-facet check but
      /// stores them anyway.
      /// </summary>
      private string _isReentrant = null;
      private string _isSynchronous = null;
      /// <summary>
      /// Holds the enum's default value until first set; _hasCallType, not this field, decides
      /// whether CallType counts as present.
      /// </summary>
      private BswCallType _callType;
      /// <summary>
      /// Presence flag for _callType; false makes the CallType getter throw and keeps CALL-TYPE out
      /// of the XML.
      /// </summary>
      private bool _hasCallType = false;
      /// <summary>
      /// Same value-plus-flag pairing as _callType, read through ExecutionContext and
      /// HasExecutionContext.
      /// </summary>
      private BswExecutionContext _executionContext;
      private bool _hasExecutionContext = false;
      /// <summary>
      /// Same value-plus-flag pairing as _callType, read through SwServiceImplPolicy and
      /// HasSwServiceImplPolicy.
      /// </summary>
      private SwServiceImplPolicyEnum _swServiceImplPolicy;
      private bool _hasSwServiceImplPolicy = false;
      /// <summary>
      /// Same value-plus-flag pairing as _callType, read through BswEntryKind and HasBswEntryKind.
      /// </summary>
      private BswEntryKindEnum _bswEntryKind;
      private bool _hasBswEntryKind = false;
      /// <summary>
      /// Single optional argument child; its setter sets the parent link just as the VariationPoint
      /// setter does.
      /// </summary>
      private ISwServiceArg _returnType = null;
      /// <summary>
      /// Created lazily by the Arguments getter with this object as owner, like _blueprintPolicys.
      /// </summary>
      private ISwServiceArgCollection _arguments = null;

      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleEntry"/> class. Parameterless constructor
      /// </summary>
      public BswModuleEntry() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleEntry"/> class with reference to parent.
      /// </summary>
      public BswModuleEntry(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleEntry"/> class with given ShortName.
      /// </summary>
      public BswModuleEntry(string shortName) : base(shortName)
      {
      }

      /// <summary>
      /// Represents an optional VariationPoint.
      /// </summary>
      /// <seealso cref="IHasVariationPoint.VariationPoint"/>
      /// <seealso cref="IAtpBlueprint.VariationPoint"/>
      /// <seealso cref="IAtpBlueprintable.VariationPoint"/>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // Assigning null only clears the reference. A non-null value is cast to
            // IAutosarObjectBase to set its ParentElement, so a value that doesn't implement that
            // interface throws InvalidCastException after the field has already been set.
            _variationPoint = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
         }
      }

      /// <summary>
      /// Represents an optional collection with element(s) of type IAtpBlueprint_BlueprintPolicy.
      /// </summary>
      /// <seealso cref="IAtpBlueprint.BlueprintPolicys"/>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            // Created with this object as owner on first read, so later Add calls on the
            // collection know the element they belong to.
            if (_blueprintPolicys == null)
            {
               _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            }
            return _blueprintPolicys;
         }
      }

      /// <summary>
      /// Represents an optional property with a single value of type string.
      /// </summary>
      /// <seealso cref="IAtpBlueprint.ShortNamePattern"/>
      public string ShortNamePattern
      {
         get
         {
            return _shortNamePattern;
         }
         set
         {
            _shortNamePattern = value;
         }
      }

      /// <summary>
      /// Optionally defines a special emitter for the function prototype.
      /// Represents an optional property with a single value of type string.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.FunctionPrototypeEmitter"/>
      public string FunctionPrototypeEmitter
      {
         get
         {
            return _functionPrototypeEmitter;
         }
         set
         {
            _functionPrototypeEmitter = value;
         }
      }

      /// <summary>
      /// Defines the Service ID of the BSWModuleEntry.
      /// Represents an optional property with a single value of type string.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.ServiceId"/>
      public string ServiceId
      {
         get
         {
            return _serviceId;
         }
         set
         {
            // The value is checked against the positive-integer facets. On failure a
            // pattern-constraint message with the element path and the name "ServiceId" goes to
            // the validator, but the assignment below still runs, so the rejected text is kept and
            // later written to XML.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ServiceId", value, null));
            }
            _serviceId = value;
         }
      }

      /// <summary>
      /// Represents an optional aggregation with a single object of type IIdentifier.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.Role"/>
      /// <seealso cref="IBswModuleEntry.CreateRole"/>
      public IIdentifier Role
      {
         get
         {
            return _role;
         }
         set
         {
            // Same parent-linking rule as VariationPoint: null only clears, a non-null value gets
            // this object as its ParentElement.
            _role = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
         }
      }

      /// <summary>
      /// Represents an optional property with a single value of type string.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.IsReentrant"/>
      public string IsReentrant
      {
         get
         {
            return _isReentrant;
         }
         set
         {
            // Same report-but-store pattern as ServiceId, using the boolean facets and the
            // property name "IsReentrant".
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsReentrant", value, null));
            }
            _isReentrant = value;
         }
      }

      /// <summary>
      /// Represents an optional property with a single value of type string.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.IsSynchronous"/>
      public string IsSynchronous
      {
         get
         {
            return _isSynchronous;
         }
         set
         {
            // Same report-but-store pattern as ServiceId, using the boolean facets and the
            // property name "IsSynchronous".
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsSynchronous", value, null));
            }
            _isSynchronous = value;
         }
      }

      /// <summary>
      /// Represents the optional enumeration BswCallType from the namespace torneTec.DomainClasses.Autosar.V4xx.
      /// 
      /// Setting the property to null will clear any existing value. Getting the value will cause an exception
      /// if no value is set.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.CallType"/>
      /// <seealso cref="IBswModuleEntry.HasCallType"/>
      public BswCallType CallType
      {
         get
         {
            // Reading before any value is set throws AutosarPropertyValueNotSetException; code
            // that may meet an unset entry checks HasCallType first, as GetPropertyValue and
            // WriteElementsAsXml do.
            if (!HasCallType)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.CallType' failed. A value must be assigned first.");
            }
            return _callType;
         }
         set
         {
            // The value is stored before the flag is raised. To clear the property, set
            // HasCallType to false; the old value stays in the field but the getter throws again.
            _callType = value;
            HasCallType = true;
         }
      }

      /// <summary>
      /// Public presence flag. Setting it to true without ever assigning CallType exposes the
      /// enum's default value as if it had been set.
      /// </summary>
      public bool HasCallType
      {
         get
         {
            return _hasCallType;
         }
         set
         {
            _hasCallType = value;
         }
      }

      /// <summary>
      /// Represents the optional enumeration BswExecutionContext from the namespace torneTec.DomainClasses.Autosar.V4xx.
      /// 
      /// Setting the property to null will clear any existing value. Getting the value will cause an exception
      /// if no value is set.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.ExecutionContext"/>
      /// <seealso cref="IBswModuleEntry.HasExecutionContext"/>
      public BswExecutionContext ExecutionContext
      {
         get
         {
            // Same guard as CallType: an unset ExecutionContext throws rather than returning the
            // default enum value.
            if (!HasExecutionContext)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.ExecutionContext' failed. A value must be assigned first.");
            }
            return _executionContext;
         }
         set
         {
            // Raising the flag after storing makes the value visible to the getter, to
            // GetPropertyValue and to XML writing.
            _executionContext = value;
            HasExecutionContext = true;
         }
      }

      public bool HasExecutionContext
      {
         get
         {
            return _hasExecutionContext;
         }
         set
         {
            _hasExecutionContext = value;
         }
      }

      /// <summary>
      /// Represents the optional enumeration SwServiceImplPolicyEnum from the namespace torneTec.DomainClasses.Autosar.V4xx.
      /// 
      /// Setting the property to null will clear any existing value. Getting the value will cause an exception
      /// if no value is set.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.SwServiceImplPolicy"/>
      /// <seealso cref="IBswModuleEntry.HasSwServiceImplPolicy"/>
      public SwServiceImplPolicyEnum SwServiceImplPolicy
      {
         get
         {
            // Same guard as CallType, for SwServiceImplPolicy.
            if (!HasSwServiceImplPolicy)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.SwServiceImplPolicy' failed. A value must be assigned first.");
            }
            return _swServiceImplPolicy;
         }
         set
         {
            // Storing the value also raises HasSwServiceImplPolicy; only setting that flag to
            // false clears it.
            _swServiceImplPolicy = value;
            HasSwServiceImplPolicy = true;
         }
      }

      public bool HasSwServiceImplPolicy
      {
         get
         {
            return _hasSwServiceImplPolicy;
         }
         set
         {
            _hasSwServiceImplPolicy = value;
         }
      }

      /// <summary>
      /// Represents the optional enumeration BswEntryKindEnum from the namespace torneTec.DomainClasses.Autosar.V4xx.
      /// 
      /// Setting the property to null will clear any existing value. Getting the value will cause an exception
      /// if no value is set.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.BswEntryKind"/>
      /// <seealso cref="IBswModuleEntry.HasBswEntryKind"/>
      public BswEntryKindEnum BswEntryKind
      {
         get
         {
            // Same guard as CallType, for BswEntryKind.
            if (!HasBswEntryKind)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.BswEntryKind' failed. A value must be assigned first.");
            }
            return _bswEntryKind;
         }
         set
         {
            // Storing the value also raises HasBswEntryKind; only setting that flag to false
            // clears it.
            _bswEntryKind = value;
            HasBswEntryKind = true;
         }
      }

      public bool HasBswEntryKind
      {
         get
         {
            return _hasBswEntryKind;
         }
         set
         {
            _hasBswEntryKind = value;
         }
      }

      /// <summary>
      /// Represents an optional aggregation with a single object of type ISwServiceArg.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.ReturnType"/>
      /// <seealso cref="IBswModuleEntry.CreateReturnType"/>
      public ISwServiceArg ReturnType
      {
         get
         {
            return _returnType;
         }
         set
         {
            // Same parent-linking rule as VariationPoint; the indexer also matches this child by
            // its own short name.
            _returnType = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
            }
         }
      }

      /// <summary>
      /// Represents an optional collection with element(s) of type ISwServiceArg.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.Arguments"/>
      public ISwServiceArgCollection Arguments
      {
         get
         {
            // Created on first access, so enumerating, counting or looking up arguments on a fresh
            // entry yields an empty collection rather than null.
            if (_arguments == null)
            {
               _arguments = new SwServiceArgCollection(this);
            }
            return _arguments;
         }
      }

      /// <summary>
      /// Provides access to elements identifable by their short names within the object hierarchy
      /// </summary>
      /// <param name="shortName">short name of referrable element</param>
      /// <returns>element with given short name, null if no such element exists</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // The search stops at the first match. ReturnType is compared by its own short name;
            // the collections and child objects after it are asked to search their contents.
            // Example: if ReturnType and an argument are both named "x", ReturnType is returned.
            if (ReturnType != null && ReturnType.ShortName == shortName)
               return ReturnType;
            IAutosarReferrableObject elem;

            // The Arguments getter creates the collection on demand, so a lookup on an entry
            // without arguments still allocates an empty one; BlueprintPolicys below behaves the
            // same way.
            elem = Arguments[shortName];
            if (elem != null)
               return elem;

            // Inherited children are searched only if present: Desc, AdminData and Introduction
            // may be null.
            if (Desc != null)
            {
               elem = Desc[shortName];
               if (elem != null)
                  return elem;
            }
            if (AdminData != null)
            {
               elem = AdminData[shortName];
               if (elem != null)
                  return elem;
            }
            if (Introduction != null)
            {
               elem = Introduction[shortName];
               if (elem != null)
                  return elem;
            }
            // Annotations is indexed without a null check, the same way as the two lazily created
            // collections here.
            elem = Annotations[shortName];
            if (elem != null)
               return elem;

            if (VariationPoint != null)
            {
               elem = VariationPoint[shortName];
               if (elem != null)
                  return elem;
            }

            elem = BlueprintPolicys[shortName];
            if (elem != null)
               return elem;


            // Null when no searched child holds the short name.
            return null;
         }
      }

      /// <summary>
      /// Creates and assigns an optional VariationPoint.
      /// </summary>
      /// <seealso cref="IHasVariationPoint.VariationPoint"/>
      /// <seealso cref="IAtpBlueprint.VariationPoint"/>
      /// <seealso cref="IAtpBlueprintable.VariationPoint"/>
      public IVariationPoint CreateVariationPoint()
      {
         // The factory result goes through the VariationPoint setter, so it gets this object as
         // parent and replaces any earlier variation point.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Creates and assigns an optional Role.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.Role"/>
      /// <seealso cref="IBswModuleEntry.CreateRole"/>
      public IIdentifier CreateRole()
      {
         // Replaces any existing Role; the setter links the new identifier to this object.
         this.Role = V4xxMain.Factory.CreateIdentifier();
         return Role;
      }

      /// <summary>
      /// Creates and assigns an optional ReturnType with the given short name.
      /// </summary>
      /// <seealso cref="IBswModuleEntry.ReturnType"/>
      /// <seealso cref="IBswModuleEntry.CreateReturnType"/>
      public ISwServiceArg CreateReturnType(string shortName = null)
      {
         // A null shortName is passed on to the factory unchanged; ReadElementsFromXml calls this
         // without an argument before reading the child's content.
         this.ReturnType = V4xxMain.Factory.CreateSwServiceArg(shortName);
         return ReturnType;
      }

      /// <summary>
      /// Accepts a visit and passes it along with the context role of this element.
      /// </summary>
      /// <param name="visitor">Visitor that should be accepted.</param>
      /// <param name="role">Context information on the role this element has within its parent element.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped together with its whole subtree; neither it nor its
         // children reach the visitor.
         if (IsDeleted)
            return;

         // This node is visited before its children, and the level is raised so the children are
         // seen one level deeper. Example: starting at CurrentLevel 0 with MaxLevel 0, this node
         // is visited, the level becomes 1, every check below fails, and no child is visited.
         visitor.Visit(this, role);
         visitor.CurrentLevel++;


         // Inherited children come first, then this class's in the same relative order as the XML.
         // Each collection is visited as one node under its role name and only when it has
         // entries.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
         {
            ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Role != null)
         {
            ((IAutosarObjectBase)Role).AcceptVisitor(visitor, "Role");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && ReturnType != null)
         {
            ((IAutosarObjectBase)ReturnType).AcceptVisitor(visitor, "ReturnType");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Arguments.Count > 0)
         {
            ((IAutosarObjectBase)Arguments).AcceptVisitor(visitor, "Arguments");
         }


         // Restores the level raised above so the parent's remaining children are visited at their
         // own depth; the increment and this decrement must stay paired.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Cache shared by all instances, filled on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Contains meta information about this element type and its properties. 
      /// Includes the property descriptors for all published properties.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once; later reads return the same descriptor, including every interface and
            // property added below.
            if (_typeDescriptor == null)
            {
               // BaseTypeDescriptor chains to the inherited type's metadata, so properties of the
               // base type are described there rather than repeated here.
               _typeDescriptor = new TypeDescriptor(typeof(BswModuleEntry))
               {
                  XsdName = "BSW-MODULE-ENTRY",
                  QualifiedName = "BswModuleEntry",
                  Description = @"This class represents a single API entry (C-function prototype) into the BSW module or cluster. The name of the C-function is equal to the short name of this element with one exception: In case of multiple instances of a module on the same CPU, special rules for ""infixes"" apply, see description of class BswImplementation.",
                  RecommendedPackage = "BswModuleEntrys",
                  BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                  LifeCycleStatus = @"valid",
               };
               // Registers every interface this type realizes, each through its helper's
               // descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are borrowed by name from the interface helpers, so each
               // name must exist in that helper's PropertyDescriptors. The names match the strings
               // tested in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["FunctionPrototypeEmitter"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["ServiceId"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["Role"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["IsReentrant"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["IsSynchronous"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["CallType"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["ExecutionContext"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["SwServiceImplPolicy"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["BswEntryKind"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["ReturnType"]);
               _typeDescriptor.PropertyDescriptors.Add(IBswModuleEntryHelper.TypeDescriptor.PropertyDescriptors["Arguments"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this element.
      /// </summary>
      /// <returns>type descriptor for this element.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the given property.
      /// </summary>
      /// <param name="propertyName">Name of the property. Available properties are published in the type descriptor.</param>
      /// <param name="found">Output parameter indicating if the property name was found.</param>
      /// <returns>Property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are resolved first; a name the base class knows never reaches the
         // checks below.
         object        obj = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return obj;
         if (propertyName == @"VariationPoint")
         {
            found = true;
            // Returns the child object itself, or null when none is set.
            return VariationPoint;
         }
         if (propertyName == @"BlueprintPolicys")
         {
            found = true;
            // Reading through the property creates the collection if needed, so this never returns
            // null.
            return BlueprintPolicys;
         }
         if (propertyName == @"ShortNamePattern")
         {
            found = true;
            return ShortNamePattern;
         }
         if (propertyName == @"FunctionPrototypeEmitter")
         {
            found = true;
            return FunctionPrototypeEmitter;
         }
         if (propertyName == @"ServiceId")
         {
            found = true;
            // Returns the stored text even when it failed validation on set.
            return ServiceId;
         }
         if (propertyName == @"Role")
         {
            found = true;
            return Role;
         }
         if (propertyName == @"IsReentrant")
         {
            found = true;
            return IsReentrant;
         }
         if (propertyName == @"IsSynchronous")
         {
            found = true;
            return IsSynchronous;
         }
         // Unset enum properties return null instead of calling the getter, which would throw; a
         // set value is returned boxed.
         if (propertyName == @"CallType")
         {
            found = true;
            if (HasCallType)
            {
               return CallType;
            }
            else 
            {
               return null;
            }
         }
         if (propertyName == @"ExecutionContext")
         {
            found = true;
            if (HasExecutionContext)
            {
               return ExecutionContext;
            }
            else 
            {
               return null;
            }
         }
         if (propertyName == @"SwServiceImplPolicy")
         {
            found = true;
            if (HasSwServiceImplPolicy)
            {
               return SwServiceImplPolicy;
            }
            else 
            {
               return null;
            }
         }
         if (propertyName == @"BswEntryKind")
         {
            found = true;
            if (HasBswEntryKind)
            {
               return BswEntryKind;
            }
            else 
            {
               return null;
            }
         }
         if (propertyName == @"ReturnType")
         {
            found = true;
            return ReturnType;
         }
         if (propertyName == @"Arguments")
         {
            found = true;
            return Arguments;
         }
         // Unknown names report found = false with a null result, so callers can tell them apart
         // from a property whose value is null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a given property.
      /// </summary>
      /// <param name="propertyName">Name of the property. Available properties are published in the type descriptor.</param>
      /// <param name="value">Property value. The value type must be supported by the given property.</param>
      /// <returns>True if the value could be set, false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence, so a name handled by the base class never reaches the
         // checks below.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == @"VariationPoint")
         {
            // The as cast turns a value of the wrong type into null, which clears the property,
            // and true is still returned.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == @"BlueprintPolicys")
         {
            // The collection is cleared first and then refilled from the value. The value must be
            // an IEnumerable of IAtpBlueprint_BlueprintPolicy; a null or other value makes the
            // foreach throw after the clear has already run.
            BlueprintPolicys.Clear();
            foreach (IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
            {
               BlueprintPolicys.Add(item);
            }
            return true;
         }
         if (propertyName == @"ShortNamePattern")
         {
            ShortNamePattern = value as string;
            return true;
         }
         if (propertyName == @"FunctionPrototypeEmitter")
         {
            FunctionPrototypeEmitter = value as string;
            return true;
         }
         if (propertyName == @"ServiceId")
         {
            // Goes through the ServiceId setter, so the positive-integer check and its validator
            // message apply here too.
            ServiceId = value as string;
            return true;
         }
         if (propertyName == @"Role")
         {
            // Through the setter, so a non-null identifier gets this object as parent.
            Role = value as IIdentifier;
            return true;
         }
         if (propertyName == @"IsReentrant")
         {
            IsReentrant = value as string;
            return true;
         }
         if (propertyName == @"IsSynchronous")
         {
            IsSynchronous = value as string;
            return true;
         }
         if (propertyName == @"CallType")
         {
            // Null clears only the presence flag. A non-null value is unboxed by cast, so a value
            // of an unrelated type throws InvalidCastException.
            if (value == null)
            {
               HasCallType = false;
               return true;
            }
            CallType = (BswCallType)value;
            return true;
         }
         if (propertyName == @"ExecutionContext")
         {
            // Null clears HasExecutionContext; a non-null value must unbox to BswExecutionContext.
            if (value == null)
            {
               HasExecutionContext = false;
               return true;
            }
            ExecutionContext = (BswExecutionContext)value;
            return true;
         }
         if (propertyName == @"SwServiceImplPolicy")
         {
            // Null clears HasSwServiceImplPolicy; a non-null value must unbox to
            // SwServiceImplPolicyEnum.
            if (value == null)
            {
               HasSwServiceImplPolicy = false;
               return true;
            }
            SwServiceImplPolicy = (SwServiceImplPolicyEnum)value;
            return true;
         }
         if (propertyName == @"BswEntryKind")
         {
            // Null clears HasBswEntryKind; a non-null value must unbox to BswEntryKindEnum.
            if (value == null)
            {
               HasBswEntryKind = false;
               return true;
            }
            BswEntryKind = (BswEntryKindEnum)value;
            return true;
         }
         if (propertyName == @"ReturnType")
         {
            ReturnType = value as ISwServiceArg;
            return true;
         }
         if (propertyName == @"Arguments")
         {
            // Same replace-all rule as BlueprintPolicys: cleared first, then filled from an
            // IEnumerable of ISwServiceArg.
            Arguments.Clear();
            foreach (ISwServiceArg item in (value as System.Collections.Generic.IEnumerable<ISwServiceArg>))
            {
               Arguments.Add(item);
            }
            return true;
         }
         // False tells the caller that neither this class nor its base handles the name.
         return false;
      }

      /// <summary>
      /// With null, every child is removed; with an object, only that child is removed. Each block
      /// below either matches the given child and returns, or, when the argument is null, clears
      /// its child and falls through to the next block.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The target first deletes its own children (called with null) and is flagged deleted
            // before it is unlinked here, so its subtree is emptied even if the search below finds
            // no match.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }


         // Collections remove the child through their own DeleteChild; with null they are asked to
         // delete all of their entries.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            // In single-child mode the first match ends the call, so later blocks are never
            // checked.
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            // Through the inherited property, so the link is removed the same way as for any other
            // assignment.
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
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            // Through the setter: null only clears the reference.
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
         {
            ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Role == objectToBeDeleted)
         {
            Role = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReturnType == objectToBeDeleted)
         {
            ReturnType = null;
            if (objectToBeDeleted != null) return;
         }
         // Arguments is the last block and returns in both modes. Example: DeleteChild(null) runs
         // every block, clears each child and returns here, so the exception below is reached only
         // for a non-null object that matched no child.
         if (objectToBeDeleted == null || Arguments.Contains(objectToBeDeleted as ISwServiceArg))
         {
            ((IAutosarObjectBase)Arguments).DeleteChild(objectToBeDeleted);
            return;
         }

         // By the time this is thrown, the object has already been flagged deleted and its own
         // children removed.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements are written first. The order below must match the order
         // ReadElementsFromXml checks, or a written file will not read back.
         base.WriteElementsAsXml(xmlWriter);
         // Each child object is wrapped in an element named for its role in this entry; the
         // child's WriteAsXml writes the content inside it.
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // The enumerator is advanced by hand. Each inner loop writes a run of consecutive
            // policies of one kind, and the outer loop repeats while any inner loop moved on.
            // Example: [Single, List] writes the Single in the third loop, moves to the List, and
            // the next outer pass writes it in the first loop.
            System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> policyEnumerator = ((System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
            bool hasMore = policyEnumerator.MoveNext();
            while (hasMore)
            {
               // Reset so the outer loop ends unless an inner loop advanced. An item of none of
               // the three kinds stops all three loops, so neither it nor any later item is
               // written.
               hasMore = false;
               while (policyEnumerator.Current is IBlueprintPolicyList policyList)
               {
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)policyList).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMore = policyEnumerator.MoveNext();
               }
               while (policyEnumerator.Current is IBlueprintPolicyNotModifiable policyNotModifiable)
               {
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)policyNotModifiable).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMore = policyEnumerator.MoveNext();
               }
               while (policyEnumerator.Current is IBlueprintPolicySingle policySingle)
               {
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)policySingle).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMore = policyEnumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // Tests the field, not the property; the property getter returns the same value, so
         // either gives the same result.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            // XmlWriter.WriteString escapes markup characters, so the stored text can contain
            // them.
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if (_functionPrototypeEmitter != null)
         {
            xmlWriter.WriteStartElement("FUNCTION-PROTOTYPE-EMITTER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(FunctionPrototypeEmitter);
            xmlWriter.WriteEndElement();
         }
         if (_serviceId != null)
         {
            xmlWriter.WriteStartElement("SERVICE-ID", XmlFormatHelpers.ArNamespaceUrl);
            // Writes the stored text as-is, including a value that failed validation when it was
            // set.
            xmlWriter.WriteString(ServiceId);
            xmlWriter.WriteEndElement();
         }
         if (Role != null)
         {
            xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.ArNamespaceUrl);
            Role.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_isReentrant != null)
         {
            xmlWriter.WriteStartElement("IS-REENTRANT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(IsReentrant);
            xmlWriter.WriteEndElement();
         }
         if (_isSynchronous != null)
         {
            xmlWriter.WriteStartElement("IS-SYNCHRONOUS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(IsSynchronous);
            xmlWriter.WriteEndElement();
         }
         // The flag is checked before CallType is read, since the getter throws when no value is
         // set.
         if (HasCallType)
         {
            xmlWriter.WriteStartElement("CALL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            // The enum member name is written unchanged, which assumes the names already match the
            // XML spelling.
            xmlWriter.WriteString(CallType.ToString());
            xmlWriter.WriteEndElement();
         }
         if (HasExecutionContext)
         {
            xmlWriter.WriteStartElement("EXECUTION-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the member name become hyphens in the XML; reading reverses this by
            // turning hyphens back into underscores. Example: a member named A_B is written as
            // A-B.
            string conv_val = ExecutionContext.ToString().Replace("_", "-");
            xmlWriter.WriteString(conv_val);
            xmlWriter.WriteEndElement();
         }
         if (HasSwServiceImplPolicy)
         {
            xmlWriter.WriteStartElement("SW-SERVICE-IMPL-POLICY", XmlFormatHelpers.ArNamespaceUrl);
            // Same underscore-to-hyphen mapping as EXECUTION-CONTEXT, reversed when reading.
            string conv_val = SwServiceImplPolicy.ToString().Replace("_", "-");
            xmlWriter.WriteString(conv_val);
            xmlWriter.WriteEndElement();
         }
         if (HasBswEntryKind)
         {
            xmlWriter.WriteStartElement("BSW-ENTRY-KIND", XmlFormatHelpers.ArNamespaceUrl);
            // Written without any character mapping, like CALL-TYPE.
            xmlWriter.WriteString(BswEntryKind.ToString());
            xmlWriter.WriteEndElement();
         }
         if (ReturnType != null)
         {
            xmlWriter.WriteStartElement("RETURN-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            ReturnType.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Empty collections write no ARGUMENTS wrapper at all, the same as BLUEPRINT-POLICYS.
         if (Arguments.Count > 0)
         {
            xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
            System.Collections.Generic.IEnumerator<ISwServiceArg> enumerator = ((System.Collections.Generic.IEnumerable<ISwServiceArg>)Arguments).GetEnumerator();
            while (enumerator.MoveNext())
            {
               // Each item is cast to the concrete SwServiceArg, so an argument of any other
               // ISwServiceArg implementation throws InvalidCastException here.
               SwServiceArg child = (SwServiceArg)enumerator.Current;
               xmlWriter.WriteStartElement("SW-SERVICE-ARG", XmlFormatHelpers.ArNamespaceUrl);
               child.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each block below handles its element only if the reader is already on it; an absent
         // element is skipped. An element that appears out of this order is not consumed here.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint has already assigned the new object, so this assignment sets
            // the same object again; the child then reads its own content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Moves to the node after the one where the child's ReadFromXml stopped, so the next
            // check sees the following sibling.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // An empty <BLUEPRINT-POLICYS/> has no children and no end tag, so the loop is skipped
            // and only the Read at the end of this block moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each known child element adds a new policy of the matching kind and fills it from
               // XML. The loop ends only at the matching end tag, and for any other node it can
               // move on only if HandleUnexpectedXmlNode advances the reader.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               }
            }
            // Moves past the end tag, or past the empty element itself.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            // An empty element leaves the property unset (null), so it is not written again on
            // output.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // CheckTextNode receives the node that follows the start tag, with the element name
               // for context.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               // ReadContentAsString reads the text and leaves the reader on the end tag, which
               // the Read after this block moves past.
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-PROTOTYPE-EMITTER")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "FUNCTION-PROTOTYPE-EMITTER");
               FunctionPrototypeEmitter = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ID")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-ID");
               // Goes through the ServiceId setter, so invalid ids found while loading are
               // reported to the validator too.
               ServiceId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE")
         {
            // Same create-then-read pattern as VARIATION-POINT; CreateRole has already linked the
            // new identifier as a child.
            Role = CreateRole();
            Role.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-REENTRANT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-REENTRANT");
               // Through the validating setter, so text that fails the boolean check is reported
               // but kept.
               IsReentrant = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SYNCHRONOUS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-SYNCHRONOUS");
               IsSynchronous = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALL-TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CALL-TYPE");
               BswCallType enumValue;
               // If TryParseEnum fails, CallType is not assigned and HasCallType stays false.
               if (XmlFormatUtilities.TryParseEnum<BswCallType>(xmlReader.ReadContentAsString(), out enumValue, this, "CallType"))
               {
                  CallType = enumValue;
               }
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXECUTION-CONTEXT");
               BswExecutionContext enumValue;
               // Hyphens become underscores before parsing, reversing the mapping used when
               // writing; on failure the property stays unset.
               if (XmlFormatUtilities.TryParseEnum<BswExecutionContext>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ExecutionContext"))
               {
                  ExecutionContext = enumValue;
               }
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SERVICE-IMPL-POLICY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-SERVICE-IMPL-POLICY");
               SwServiceImplPolicyEnum enumValue;
               // Same hyphen-to-underscore mapping as EXECUTION-CONTEXT; on failure the property
               // stays unset.
               if (XmlFormatUtilities.TryParseEnum<SwServiceImplPolicyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "SwServiceImplPolicy"))
               {
                  SwServiceImplPolicy = enumValue;
               }
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-ENTRY-KIND")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "BSW-ENTRY-KIND");
               BswEntryKindEnum enumValue;
               // Parsed without character mapping, matching how it is written; on failure the
               // property stays unset.
               if (XmlFormatUtilities.TryParseEnum<BswEntryKindEnum>(xmlReader.ReadContentAsString(), out enumValue, this, "BswEntryKind"))
               {
                  BswEntryKind = enumValue;
               }
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-TYPE")
         {
            // Created without a short name before its content is read from XML.
            ReturnType = CreateReturnType();
            ReturnType.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SERVICE-ARG")
                  {
                     ((IXmlFormat)Arguments.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ARGUMENTS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARGUMENTS");
                  }
               }
            }
            // Moves past the ARGUMENTS end tag or the empty element; this is the last element this
            // class reads.
            xmlReader.Read();
         }

      }
   }
}
