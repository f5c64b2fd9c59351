/*
 * Represents a FieldSenderComSpec node in an object tree and lets that node be built, searched,
 * traversed, edited by property name and converted to and from XML. Optional scalar values are
 * stored next to a "has" flag, and their getters throw until a value has been assigned. Child
 * objects get this instance as ParentElement whenever a non-null one is assigned. The composite
 * collection and the data element reference are created lazily on first read. InitValue holds one
 * of twelve value-specification kinds, and each kind is reachable through its own typed view.
 * ReadElementsFromXml checks each element once, in the same fixed order that WriteElementsAsXml
 * emits them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Port specific communication attributes for a Field that is defined in a ServiceInterface.
   /// </summary>
   public class FieldSenderComSpec : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ISenderComSpec, IPPortComSpec, IFieldSenderComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
   {
      /// <summary>
      /// Created by the CompositeNetworkRepresentations getter on first read, with this object as
      /// owner. After any read it is never null, so code here tests Count rather than null.
      /// </summary>
      private ICompositeNetworkRepresentationCollection _compositeNetworkRepresentations;
      /// <summary>
      /// Also created lazily by its getter, so every read of DataElementRef yields an object even
      /// when no target was ever set.
      /// </summary>
      private IAutosarDataPrototypeObjectRef _dataElementRef;
      /// <summary>
      /// The stored number counts only while _hasDataUpdatePeriod is true. Clearing the flag leaves
      /// the old value here.
      /// </summary>
      private double _dataUpdatePeriod;
      private bool _hasDataUpdatePeriod;
      /// <summary>
      /// Paired with _hasHandleOutOfRange in the same way as the period and its flag. Until a value
      /// is assigned, this holds the enum's default value.
      /// </summary>
      private HandleOutOfRangeEnum _handleOutOfRange;
      private bool _hasHandleOutOfRange;
      /// <summary>
      /// This field and the other single child fields below are plain slots. Their setters mark a
      /// non-null value as owned by this object.
      /// </summary>
      private ISwDataDefProps _networkRepresentation;
      /// <summary>
      /// Paired with _hasSenderIntent. The getter refuses to return this value while the flag is
      /// false.
      /// </summary>
      private SenderIntentEnum _senderIntent;
      private bool _hasSenderIntent;
      private ITransmissionAcknowledgementRequest _transmissionAcknowledge;
      private ITransmissionComSpecProps _transmissionProps;
      private IBooleanValueVariationPoint _usesEndToEndProtection;
      /// <summary>
      /// Holds whichever value-specification kind was assigned last. The typed view properties and
      /// the CreateInitValueAs methods all read and write this one slot.
      /// </summary>
      private IFieldSenderComSpec_InitValue _initValue;
      /// <summary>
      /// Static, so every instance shares one descriptor. It is filled on the first read of
      /// TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Orders FieldSenderComSpec objects by their data element reference first. Ties and objects
      /// of other types are passed to the base comparison.
      /// </summary>
      [ExcludeFromCodeCoverage] 
      public override int CompareTo(object obj)
      {
         var other = obj as IFieldSenderComSpec;
         if (other == null)
         {
            // A null argument sorts before this instance, so a non-null spec always compares
            // greater than null.
            if (obj == null)
            {
               return 1;
            }
            // Objects that are not IFieldSenderComSpec are compared only by the base rules.
            return base.CompareTo(obj);
         }
         else
         {
            // The left operand comes from the lazy getter, so it is never null. The reference's
            // own CompareTo decides the order, for example by target.
            int result = ((IComparable)DataElementRef).CompareTo(((ISenderComSpec)other).DataElementRef);
            if (result != 0)
            {
               return result;
            }
         }
         // Equal references fall through to the base comparison as a tie-breaker.
         return base.CompareTo(obj);
      }

      /// <summary>
      /// Default constructor
      /// </summary>
      public FieldSenderComSpec()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="parent"> The object that this object belongs to asparent.</param>
      public FieldSenderComSpec(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets the CompositeNetworkRepresentations. This property is optional.
      /// </summary>
      public ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations
      {
         // A missing collection is created on the first read, so callers never get null. Even a
         // read-only access such as Count, the indexer or serialization allocates an empty
         // collection.
         [ExcludeFromCodeCoverage]
              get  
         {
            if (_compositeNetworkRepresentations == null)
            {
               _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this);
            }
            return _compositeNetworkRepresentations;
         }
      }

      /// <summary>
      /// Gets the DataElementRef. This property is optional.
      /// </summary>
      public IAutosarDataPrototypeObjectRef DataElementRef
      {
         // Lazily creates an empty reference owned by this object. Whether one exists therefore
         // says nothing about whether a target was set; WriteElementsAsXml checks TargetPath
         // instead.
         [ExcludeFromCodeCoverage]
              get  
         {
            if (_dataElementRef == null)
            {
               _dataElementRef = new AutosarDataPrototypeObjectRef(this);
            }
            return _dataElementRef;
         }
      }


      /// <summary>
      /// Gets or sets the DataUpdatePeriod. This property is optional.
      /// </summary>
      public double DataUpdatePeriod
      {
         // Throws AutosarPropertyValueNotSetException while HasDataUpdatePeriod is false. Callers
         // that may meet an unset value should test the flag first, as GetPropertyValue and
         // WriteElementsAsXml do.
         [ExcludeFromCodeCoverage] 
         get
         {
            if (!HasDataUpdatePeriod)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'FieldSenderComSpec.DataUpdatePeriod' failed. A value must be assigned first.");
            }
            return _dataUpdatePeriod;
         }
         // Any assignment, including 0.0, marks the period as set. No range check is made here.
         [ExcludeFromCodeCoverage]
         set { _dataUpdatePeriod = value; HasDataUpdatePeriod = true; }
      }

      /// <summary>
      /// Indicates whether the DataUpdatePeriod property is set/has a value.
      /// </summary>
      public bool HasDataUpdatePeriod
      {
         // Setting this to false makes the value count as unset without changing the stored
         // number. Setting it to true on a new object makes DataUpdatePeriod return 0.0.
         [ExcludeFromCodeCoverage]
         get { return _hasDataUpdatePeriod; }
         [ExcludeFromCodeCoverage]
         set { _hasDataUpdatePeriod = value; }
      }

      /// <summary>
      /// Gets or sets the HandleOutOfRange. This property is optional.
      /// </summary>
      public HandleOutOfRangeEnum HandleOutOfRange
      {
         // Throws the same not-set exception as the period getter until a value has been assigned
         // or the flag has been raised.
         [ExcludeFromCodeCoverage] 
         get
         {
            if (!HasHandleOutOfRange)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'FieldSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
            }
            return _handleOutOfRange;
         }
         // Assigning sets the flag, so any member of the enum, including its default, then counts
         // as present.
         [ExcludeFromCodeCoverage]
         set { _handleOutOfRange = value; HasHandleOutOfRange = true; }
      }

      /// <summary>
      /// Indicates whether the HandleOutOfRange property is set/has a value.
      /// </summary>
      public bool HasHandleOutOfRange
      {
         // Writing false drops the value from XML output and makes the getter throw. The stored
         // enum value stays as it was.
         [ExcludeFromCodeCoverage]
         get { return _hasHandleOutOfRange; }
         [ExcludeFromCodeCoverage]
         set { _hasHandleOutOfRange = value; }
      }

      /// <summary>
      /// Gets or sets the NetworkRepresentation. This property is optional.
      /// </summary>
      public ISwDataDefProps NetworkRepresentation
      {
         // A plain slot, null when absent. Unlike the collection and the reference, it is not
         // created on read.
         [ExcludeFromCodeCoverage]
              get  
         {
            return _networkRepresentation;
         }
         [ExcludeFromCodeCoverage]
         set
         {
            // The field is stored first. A non-null value is then re-parented to this object.
            // Assigning null only empties the slot and does not touch the previous child's
            // ParentElement.
            _networkRepresentation = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }


      /// <summary>
      /// Gets or sets the SenderIntent. This property is optional.
      /// </summary>
      public SenderIntentEnum SenderIntent
      {
         // Like HandleOutOfRange, this getter throws until SenderIntent has been assigned or
         // HasSenderIntent has been set to true.
         [ExcludeFromCodeCoverage] 
         get
         {
            if (!HasSenderIntent)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'FieldSenderComSpec.SenderIntent' failed. A value must be assigned first.");
            }
            return _senderIntent;
         }
         [ExcludeFromCodeCoverage]
         set { _senderIntent = value; HasSenderIntent = true; }
      }

      /// <summary>
      /// Indicates whether the SenderIntent property is set/has a value.
      /// </summary>
      public bool HasSenderIntent
      {
         // Clearing this flag makes the intent count as unset for XML output and for
         // GetPropertyValue, which then returns null.
         [ExcludeFromCodeCoverage]
         get { return _hasSenderIntent; }
         [ExcludeFromCodeCoverage]
         set { _hasSenderIntent = value; }
      }

      /// <summary>
      /// Gets or sets the TransmissionAcknowledge. This property is optional.
      /// </summary>
      public ITransmissionAcknowledgementRequest TransmissionAcknowledge
      {
         [ExcludeFromCodeCoverage]
              get  
         {
            // Returns null when no acknowledgement request has been assigned or created.
            return _transmissionAcknowledge;
         }
         [ExcludeFromCodeCoverage]
         set
         {
            // Same ownership rule as NetworkRepresentation: the new value's ParentElement becomes
            // this object, and a replaced object keeps its old parent link.
            _transmissionAcknowledge = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the TransmissionProps. This property is optional.
      /// </summary>
      public ITransmissionComSpecProps TransmissionProps
      {
         [ExcludeFromCodeCoverage]
              get  
         {
            return _transmissionProps;
         }
         [ExcludeFromCodeCoverage]
         set
         {
            // Marks the assigned properties object as owned by this spec, so its ParentElement
            // points back here.
            _transmissionProps = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the UsesEndToEndProtection. This property is optional.
      /// </summary>
      public IBooleanValueVariationPoint UsesEndToEndProtection
      {
         [ExcludeFromCodeCoverage]
              get  
         {
            return _usesEndToEndProtection;
         }
         [ExcludeFromCodeCoverage]
         set
         {
            // Only non-null values are re-parented. Null just empties the slot.
            _usesEndToEndProtection = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }


      /// <summary>
      /// Gets or sets the InitValue. This property is optional.
      /// </summary>
      public IFieldSenderComSpec_InitValue InitValue
      {
         [ExcludeFromCodeCoverage]
              get  
         {
            return _initValue;
         }
         [ExcludeFromCodeCoverage]
         set
         {
            // Every typed view setter below and every CreateInitValueAs method goes through this
            // setter, so ownership is set in one place.
            _initValue = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }


      /// <summary>
      /// Each typed view reads InitValue through an "as" cast and returns null when the stored kind
      /// differs. For example, after CreateInitValueAsTextValueSpecification,
      /// TextValueSpecification returns the object and NumericalValueSpecification returns null.
      /// </summary>
      [ExcludeFromCodeCoverage] 
      public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
      {
         get { return InitValue as IApplicationAssocMapValueSpecification; }
         // Writing through any view replaces InitValue whatever kind was stored. Assigning null
         // here therefore clears InitValue even when it held a different kind.
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
      {
         get { return InitValue as IApplicationRuleBasedValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public IApplicationValueSpecification ApplicationValueSpecification
      {
         get { return InitValue as IApplicationValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public IArrayValueSpecification ArrayValueSpecification
      {
         get { return InitValue as IArrayValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
      {
         get { return InitValue as ICompositeRuleBasedValueSpecification; }
         set { InitValue = value; }
      }
      /// <summary>
      /// Like every view, this one shares the single InitValue slot, so a constant reference and a
      /// numerical value cannot be held at the same time.
      /// </summary>
      [ExcludeFromCodeCoverage] 
      public IConstantReference ConstantReference
      {
         get { return InitValue as IConstantReference; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public INotAvailableValueSpecification NotAvailableValueSpecification
      {
         get { return InitValue as INotAvailableValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
      {
         get { return InitValue as INumericalRuleBasedValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public INumericalValueSpecification NumericalValueSpecification
      {
         get { return InitValue as INumericalValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public IRecordValueSpecification RecordValueSpecification
      {
         get { return InitValue as IRecordValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public IReferenceValueSpecification ReferenceValueSpecification
      {
         get { return InitValue as IReferenceValueSpecification; }
         set { InitValue = value; }
      }
      [ExcludeFromCodeCoverage] 
      public ITextValueSpecification TextValueSpecification
      {
         get { return InitValue as ITextValueSpecification; }
         set { InitValue = value; }
      }


      /// <summary>
      /// Looks up a referrable object by short name among this spec's children and returns the
      /// first match. The composite collection is searched first, then NetworkRepresentation, then
      /// InitValue.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Reading the property here creates the collection if it does not exist yet. An empty
            // collection simply yields no match.
            IAutosarReferrableObject result = CompositeNetworkRepresentations[shortName];
            if (result != null)
            {
               return result;
            }
            if (NetworkRepresentation != null)
            {
               // The cast requires the child to implement IAutosarObject, or it throws
               // InvalidCastException. The search then continues inside that child's own indexer.
               result = ((IAutosarObject)NetworkRepresentation)[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            // TransmissionAcknowledge, TransmissionProps, UsesEndToEndProtection and the data
            // element reference are not searched by this indexer.
            if (InitValue != null)
            {
               result = ((IAutosarObject)InitValue)[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            // Null means no searched child knew the name. It is not an error.
            return null;
         }
      }

      #region Factory Methods
      /// <summary>
      /// Creates a new SwDataDefProps object and assigns it to the NetworkRepresentation property. Any earlier object assigned to the NetworkRepresentation
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new SwDataDefProps object.</returns>
      public ISwDataDefProps CreateNetworkRepresentation()
      {
         // The factory builds the object, and the property setter makes this spec its parent. The
         // earlier object, if any, keeps its ParentElement link.
         NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
         return NetworkRepresentation;
      }

      /// <summary>
      /// Creates a new TransmissionAcknowledgementRequest object and assigns it to the TransmissionAcknowledge property. Any earlier object assigned to the TransmissionAcknowledge
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new TransmissionAcknowledgementRequest object.</returns>
      public ITransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
      {
         // Returns the property value just set, which is the new object from the factory.
         TransmissionAcknowledge = V4xxMain.Factory.CreateTransmissionAcknowledgementRequest();
         return TransmissionAcknowledge;
      }

      /// <summary>
      /// Creates a new TransmissionComSpecProps object and assigns it to the TransmissionProps property. Any earlier object assigned to the TransmissionProps
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new TransmissionComSpecProps object.</returns>
      public ITransmissionComSpecProps CreateTransmissionProps()
      {
         // Calling this again replaces the previous properties object with a fresh empty one.
         TransmissionProps = V4xxMain.Factory.CreateTransmissionComSpecProps();
         return TransmissionProps;
      }

      /// <summary>
      /// Creates a new BooleanValueVariationPoint object and assigns it to the UsesEndToEndProtection property. Any earlier object assigned to the UsesEndToEndProtection
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new BooleanValueVariationPoint object.</returns>
      public IBooleanValueVariationPoint CreateUsesEndToEndProtection()
      {
         // Same create, assign and return order as the other factory methods, so the result is
         // already attached when the caller gets it.
         UsesEndToEndProtection = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return UsesEndToEndProtection;
      }

      /// <summary>
      /// Creates a new ApplicationAssocMapValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ApplicationAssocMapValueSpecification object.</returns>
      public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
      {
         // The typed local is returned rather than InitValue, so the caller gets the concrete
         // specification interface without a cast.
         var result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new ApplicationRuleBasedValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ApplicationRuleBasedValueSpecification object.</returns>
      public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
      {
         // Replaces any InitValue, of any kind, with a new rule-based application value.
         var result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new ApplicationValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ApplicationValueSpecification object.</returns>
      public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
      {
         var result = V4xxMain.Factory.CreateApplicationValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new ArrayValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ArrayValueSpecification object.</returns>
      public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
      {
         var result = V4xxMain.Factory.CreateArrayValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new CompositeRuleBasedValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new CompositeRuleBasedValueSpecification object.</returns>
      public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
      {
         var result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new ConstantReference object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ConstantReference object.</returns>
      public IConstantReference CreateInitValueAsConstantReference()
      {
         // After this call, ConstantReference returns the new object and the other typed views
         // return null.
         var result = V4xxMain.Factory.CreateConstantReference();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new NotAvailableValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new NotAvailableValueSpecification object.</returns>
      public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
      {
         var result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new NumericalRuleBasedValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new NumericalRuleBasedValueSpecification object.</returns>
      public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
      {
         var result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new NumericalValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new NumericalValueSpecification object.</returns>
      public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
      {
         // The ReadElementsFromXml INIT-VALUE branch calls this for a
         // NUMERICAL-VALUE-SPECIFICATION element before the new object reads itself.
         var result = V4xxMain.Factory.CreateNumericalValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new RecordValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new RecordValueSpecification object.</returns>
      public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
      {
         var result = V4xxMain.Factory.CreateRecordValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new ReferenceValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new ReferenceValueSpecification object.</returns>
      public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
      {
         var result = V4xxMain.Factory.CreateReferenceValueSpecification();
         InitValue = result;
         return result;
      }

      /// <summary>
      /// Creates a new TextValueSpecification object and assigns it to the InitValue property. Any earlier object assigned to the InitValue
      /// property is replaced, but not deleted explicitly.
      /// </summary>
      /// <returns>The new TextValueSpecification object.</returns>
      public ITextValueSpecification CreateInitValueAsTextValueSpecification()
      {
         // The last of the twelve InitValue factories. Each one follows the same create, assign
         // and return pattern.
         var result = V4xxMain.Factory.CreateTextValueSpecification();
         InitValue = result;
         return result;
      }

      #endregion

      /// <summary>
      /// AcceptVisitor
      /// </summary>
      /// <param name="visitor"></param>
      /// <param name="role">Name of the role this class object serves in its parent object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted spec is skipped together with its whole subtree. The visitor is not called
         // and CurrentLevel is left unchanged.
         if (IsDeleted)
         {
            return;
         }
         // Visits this node before any child (pre-order). Each child is then passed a role string
         // that names the property it came from.
         visitor.Visit(this, role);
         // Children are visited one level deeper, and each child block first checks that level
         // against MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0, this node is
         // visited, the level becomes 1, and no child is entered. An empty composite collection is
         // skipped. DataElementRef is always visited because its getter never returns null.
         visitor.CurrentLevel++;
         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if(CompositeNetworkRepresentations.Count > 0)
            {
               ((IAutosarObjectBase)CompositeNetworkRepresentations).AcceptVisitor(visitor, "CompositeNetworkRepresentations");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //reference to object
         
            if (DataElementRef != null)
            {
               ((IAutosarObjectBase)DataElementRef).AcceptVisitor(visitor, "DataElementRef");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if (NetworkRepresentation != null)
            {
               ((IAutosarObjectBase)NetworkRepresentation).AcceptVisitor(visitor, "NetworkRepresentation");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if (TransmissionAcknowledge != null)
            {
               ((IAutosarObjectBase)TransmissionAcknowledge).AcceptVisitor(visitor, "TransmissionAcknowledge");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if (TransmissionProps != null)
            {
               ((IAutosarObjectBase)TransmissionProps).AcceptVisitor(visitor, "TransmissionProps");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if (UsesEndToEndProtection != null)
            {
               ((IAutosarObjectBase)UsesEndToEndProtection).AcceptVisitor(visitor, "UsesEndToEndProtection");
            }
         }

         // no children to visit if the level is exceeded
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            //composite object
         
            if (InitValue != null)
            {
               ((IAutosarObjectBase)InitValue).AcceptVisitor(visitor, "InitValue");
            }
         }
         // Restores the level on the way out, so siblings visited after this node see the same
         // depth it did.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// TypeDescriptor.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public static ITypeDescriptor TypeDescriptor
      {
         // Built on the first call and then reused by every instance through the static field.
         get
         {
            if (_typeDescriptor == null)
            {
               // The descriptor is tied to the concrete runtime type, and the XSD element name and
               // qualified name are set right after.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.FieldSenderComSpec));
               _typeDescriptor.XsdName = "FIELD-SENDER-COM-SPEC";
               _typeDescriptor.QualifiedName = "FieldSenderComSpec";
               _typeDescriptor.Description = "Port specific communication attributes for a Field that is defined in a ServiceInterface.";
               // Linking the base descriptor lets lookups fall back to properties that
               // AutosarObject declares.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
   
               // Add realized interfaces to TypeDescriptor
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldSenderComSpecHelper.TypeDescriptor);
               // Besides this spec's own interface, the sender comspec, port comspec and
               // AutosarObject interfaces are recorded as realized.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
   
               // inherited properties
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["CompositeNetworkRepresentations"]);
               // Inherited properties are fetched by name from the sender comspec helper's
               // descriptor. Each string must match a name registered there, or the lookup for
               // that entry fails.
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["SenderIntent"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionAcknowledge"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionProps"]);
               // Nine inherited property descriptors are added first. InitValue, this class's only
               // own property, is added after them.
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["UsesEndToEndProtection"]);
   
               // own properties
               _typeDescriptor.PropertyDescriptors.Add(IFieldSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
            }
            // Later reads return this same cached descriptor.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the <see cref="ITypeDescriptor"/> of the class.
      /// </summary>
      /// <returns>The <see cref="ITypeDescriptor"/>.</returns>
      [ExcludeFromCodeCoverage] 
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Forwards to the static property, so every instance returns the same shared descriptor.
         return TypeDescriptor;
      }

      /// <summary>
      /// Reads a property by its exact, case-sensitive name. Names known to the base class win, and
      /// found reports whether any name matched.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         // Returns the live collection, creating it if needed, not a copy.
         if (propertyName == "CompositeNetworkRepresentations")
         {
            found = true;
            return CompositeNetworkRepresentations;
         }
         if (propertyName == "DataElementRef")
         {
            found = true;
            return DataElementRef;
         }
         // An unset optional scalar gives null with found set to true. This keeps "known but
         // unset" apart from "unknown name" and avoids the throwing getter.
         if (propertyName == "DataUpdatePeriod")
         {
            found = true;
            if (HasDataUpdatePeriod)
            {
               return DataUpdatePeriod;
            }
            return null;
         }
         // When set, the enum comes back boxed as HandleOutOfRangeEnum.
         if (propertyName == "HandleOutOfRange")
         {
            found = true;
            if (HasHandleOutOfRange)
            {
               return HandleOutOfRange;
            }
            return null;
         }
         if (propertyName == "NetworkRepresentation")
         {
            found = true;
            return NetworkRepresentation;
         }
         // Uses the same flag guard as the other optional scalars. The same guard is used for
         // SenderIntent.
         if (propertyName == "SenderIntent")
         {
            found = true;
            if (HasSenderIntent)
            {
               return SenderIntent;
            }
            return null;
         }
         if (propertyName == "TransmissionAcknowledge")
         {
            found = true;
            return TransmissionAcknowledge;
         }
         if (propertyName == "TransmissionProps")
         {
            found = true;
            return TransmissionProps;
         }
         if (propertyName == "UsesEndToEndProtection")
         {
            found = true;
            return UsesEndToEndProtection;
         }
       
         // The stored InitValue is returned as is, whatever its kind. Null means none.
         if (propertyName == "InitValue")
         {
            found = true;
            return InitValue;
         }
         // Only names matched neither here nor by the base reach this line.
         found = false;
         return null;
      }


      /// <summary>
      /// Writes a property by name and returns true when the name was handled, by the base class or
      /// here, and false otherwise.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // Replaces the whole collection: existing items are cleared first, then each element of
         // the given sequence is added in order.
         if (propertyName == "CompositeNetworkRepresentations")
         {
            CompositeNetworkRepresentations.Clear();
            // The value must be an IEnumerable of ICompositeNetworkRepresentation. For any other
            // value, or null, the "as" cast gives null and calling GetEnumerator on it throws.
            var localList = (value as IEnumerable<ICompositeNetworkRepresentation>).GetEnumerator();
            while (localList.MoveNext())
            {
               ICompositeNetworkRepresentation newItem = localList.Current;
               CompositeNetworkRepresentations.Add(newItem);
            }
            return true;
         }
         // The data element reference cannot be replaced this way. It has to be edited through the
         // reference object returned by DataElementRef.
         if (propertyName == "DataElementRef")
         {
             throw new AutosarArgumentOutOfRangeException("Object reference property 'FieldSenderComSpec.DataElementRef' is readonly.");
         }
         if (propertyName == "DataUpdatePeriod")
         {
            // Null means unset: the flag is cleared, and the stored number stays but no longer
            // counts.
            if (value == null)
            {
                HasDataUpdatePeriod = false;
                return true;
            }
            // Unboxing requires a boxed double. For example, 5.0 works, but a boxed int 5 throws
            // InvalidCastException.
            DataUpdatePeriod =(double)value;
            return true;
         }
         if (propertyName == "HandleOutOfRange")
         {
            if (value == null)
            {
                // As with the period, null only clears the flag.
                HasHandleOutOfRange = false;
                return true;
            }
            HandleOutOfRange =(HandleOutOfRangeEnum)value;
            return true;
         }
         // The "as" cast turns a value of the wrong type into null, which clears
         // NetworkRepresentation. The method still returns true.
         if (propertyName == "NetworkRepresentation")
         {
         // forward
         
            NetworkRepresentation = value as ISwDataDefProps;
            return true;
         }
         if (propertyName == "SenderIntent")
         {
            if (value == null)
            {
                // Clears the intent's flag without changing the stored enum value.
                HasSenderIntent = false;
                return true;
            }
            SenderIntent =(SenderIntentEnum)value;
            return true;
         }
         // As with NetworkRepresentation, a value of the wrong type becomes null and empties the
         // slot.
         if (propertyName == "TransmissionAcknowledge")
         {
         // forward
         
            TransmissionAcknowledge = value as ITransmissionAcknowledgementRequest;
            return true;
         }
         if (propertyName == "TransmissionProps")
         {
         // forward
         
            TransmissionProps = value as ITransmissionComSpecProps;
            return true;
         }
         if (propertyName == "UsesEndToEndProtection")
         {
         // forward
         
            UsesEndToEndProtection = value as IBooleanValueVariationPoint;
            return true;
         }
       
         // Accepts any of the twelve kinds, since each implements IFieldSenderComSpec_InitValue.
         if (propertyName == "InitValue")
         {
         // forward
         
            InitValue = value as IFieldSenderComSpec_InitValue;
            return true;
         }
         // False tells the caller that neither this class nor the base knows the name.
         return false;
      }


      /// <summary>
      /// Implements deletion of child objects of the class FieldSenderComSpec.
      /// Child objects to be deleted must be owned by this object.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to be deleted.</param>
      [ExcludeFromCodeCoverage] 
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Removes one owned child, or every child when the argument is null.
         if (objectToBeDeleted != null)
         {
            // A specific target first has its own children removed, through the null argument, and
            // is then marked deleted. This happens before it is looked up among this object's
            // children.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || CompositeNetworkRepresentations.Contains(objectToBeDeleted as ICompositeNetworkRepresentation))
         {
            ((IAutosarObjectBase)CompositeNetworkRepresentations).DeleteChild(objectToBeDeleted);
            // A specific child is removed from the collection and the search stops. For a null
            // argument the method continues to the single-valued children.
            if (objectToBeDeleted != null) return;
         }
         // Matching is by reference, so only the exact instance held in the slot qualifies.
         if (objectToBeDeleted == null || NetworkRepresentation == objectToBeDeleted)
         {
            NetworkRepresentation = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TransmissionAcknowledge == objectToBeDeleted)
         {
            TransmissionAcknowledge = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TransmissionProps == objectToBeDeleted)
         {
            TransmissionProps = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || UsesEndToEndProtection == objectToBeDeleted)
         {
            UsesEndToEndProtection = null;
            if (objectToBeDeleted != null) return;
         }
            
         // InitValue is checked last for every kind it might hold.
         if (objectToBeDeleted == null || InitValue == objectToBeDeleted)
         {
            InitValue = null;
            // Returns in both cases. For a null argument, this is where clearing all children
            // ends.
            return;
         }
         // Reached only when a non-null object matched no child. By then that object has already
         // been marked deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes child elements after the base class's own elements. The order here is the order
      /// ReadElementsFromXml expects.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
      
         base.WriteElementsAsXml(xmlWriter);
         // An empty collection produces no wrapper element at all.
         if (CompositeNetworkRepresentations.Count > 0)
         {
            // Writes a wrapper element, then one COMPOSITE-NETWORK-REPRESENTATION element per
            // item.
            xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
               var items = CompositeNetworkRepresentations.GetEnumerator();
               while (items.MoveNext())
               {
            xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
            // Each item is cast to the concrete CompositeNetworkRepresentation class. An item of
            // another type implementing the interface throws InvalidCastException.
            var value = (CompositeNetworkRepresentation)items.Current;
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
         }
         // The reference always exists because of the lazy getter, so a null or empty TargetPath
         // is what leaves the element out.
         if(DataElementRef != null && !String.IsNullOrEmpty(DataElementRef.TargetPath))  
         {
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
           ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasDataUpdatePeriod)
         {
            xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
            // The double is formatted by a helper rather than by ToString, so the period is
            // written in the format that helper produces.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod));
            xmlWriter.WriteEndElement();
         }
         if (HasHandleOutOfRange)
         {
            xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names are converted by replacing underscores with hyphens. For example, a
            // member named A_B is written as A-B, and the reader turns it back.
            xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_","-")); 
            xmlWriter.WriteEndElement();
         }
         if (NetworkRepresentation != null)
         {
            xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)NetworkRepresentation).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Written only when the flag is set, so an unset intent leaves no element.
         if (HasSenderIntent)
         {
            xmlWriter.WriteStartElement("SENDER-INTENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SenderIntent.ToString().Replace("_","-")); 
            xmlWriter.WriteEndElement();
         }
         if (TransmissionAcknowledge != null)
         {
            xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TransmissionAcknowledge).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (TransmissionProps != null)
         {
            xmlWriter.WriteStartElement("TRANSMISSION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TransmissionProps).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UsesEndToEndProtection != null)
         {
            xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)UsesEndToEndProtection).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
       
         // INIT-VALUE wraps a second element named after the concrete class of the value.
         if (InitValue != null)
         {
            xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            // Each test below uses a concrete class, not an interface. An InitValue of another
            // implementing class writes an empty INIT-VALUE wrapper.
            if (InitValue is ApplicationAssocMapValueSpecification)
            {
               xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is ApplicationRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is ApplicationValueSpecification)
            {
               xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is ArrayValueSpecification)
            {
               xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is CompositeRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is ConstantReference)
            {
               xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is NotAvailableValueSpecification)
            {
               xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is NumericalRuleBasedValueSpecification)
            {
               xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is NumericalValueSpecification)
            {
               xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is RecordValueSpecification)
            {
               xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is ReferenceValueSpecification)
            {
               xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InitValue is TextValueSpecification)
            {
               xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
              ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            // Closes the INIT-VALUE wrapper opened before the kind tests.
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads child elements in a fixed sequence after the base class has read its own. Each block
      /// consumes its element only if the reader is on it, then moves past it, so an element out of
      /// order is not read by its block.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);  
         // The reader must already be on the element's start tag. The base call leaves it on the
         // next unread node.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
         {
            // An empty collection element has no items. It is skipped by the Read after this
            // block.
            if(xmlReader.IsEmptyElement == false)
            {
              // collection
              // check first, if we have something to read
              xmlReader.Read();
              // Loops over the wrapper's content: item elements are read, the matching end tag
              // ends the loop, and any other node goes to the unexpected-node handler.
              while(true)
              {
                 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                  {
                     ((IXmlFormat)CompositeNetworkRepresentations.AddNew()).ReadFromXml(xmlReader);
                     // Moves past the item's end tag, onto the next item or the wrapper's end tag.
                     xmlReader.Read();
                     continue;
                  }
                  // The double negation makes this an equality test: the loop ends on the end tag
                  // named COMPOSITE-NETWORK-REPRESENTATIONS.
                  if(xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "COMPOSITE-NETWORK-REPRESENTATIONS"))
                  {
                     // go to next child element or leave loop if element has been read until its end
                     break;
                  }
                  // handle unexpected type
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this,"COMPOSITE-NETWORK-REPRESENTATIONS");
              }
            }
            
            // Moves past the wrapper's end tag, or past the whole element when it was empty.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
         {
           ((IXmlFormat)DataElementRef).ReadFromXml(xmlReader);
            // Moves past the reference element so the next block sees the following node.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
         {
            // An empty element leaves HasDataUpdatePeriod false.
            if(xmlReader.IsEmptyElement == false)
            {
          
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
               // ReadContentAsDouble parses the text in XML Schema double form, so the value is
               // set only when parsing succeeds. The reader then sits on the element's end tag.
               DataUpdatePeriod = xmlReader.ReadContentAsDouble(); 
            }
            // Moves past the end tag, or past an empty element.
            xmlReader.Read(); 
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
         {
            if(xmlReader.IsEmptyElement == false)
            {
          
               HandleOutOfRangeEnum enumLocalValue;
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE");
               // Hyphens are turned back into underscores before parsing, reversing the writer's
               // conversion. When TryParseEnum returns false, the property is left as it was.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumLocalValue, this, "HandleOutOfRange"))
               {
                  HandleOutOfRange = enumLocalValue;
               }
               
            }
            // Moves past the closing tag, or past the empty element when no text was read.
            xmlReader.Read(); 
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
         {
            // The factory already assigns the new object and makes this spec its parent. The
            // object then reads its own content from the current element.
            NetworkRepresentation = CreateNetworkRepresentation();
            ((IXmlFormat)NetworkRepresentation).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-INTENT")
         {
            if(xmlReader.IsEmptyElement == false)
            {
          
               SenderIntentEnum enumLocalValue;
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SENDER-INTENT");
               // Uses the same hyphen-to-underscore conversion and the same rule that a failed
               // parse leaves SenderIntent unchanged.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out enumLocalValue, this, "SenderIntent"))
               {
                  SenderIntent = enumLocalValue;
               }
               
            }
            xmlReader.Read(); 
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE")
         {
            // Any earlier acknowledgement request is replaced by the one read here.
            TransmissionAcknowledge = CreateTransmissionAcknowledge();
            ((IXmlFormat)TransmissionAcknowledge).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-PROPS")
         {
            TransmissionProps = CreateTransmissionProps();
            ((IXmlFormat)TransmissionProps).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
         {
            // Creates the variation point first so that ReadFromXml fills an object already
            // attached to this spec.
            UsesEndToEndProtection = CreateUsesEndToEndProtection();
            ((IXmlFormat)UsesEndToEndProtection).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
       
         // INIT-VALUE contains one nested element whose name selects which specification kind is
         // created and read.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
         {
            if(xmlReader.IsEmptyElement == false)
            {
               // Steps from the wrapper's start tag to its first child node.
               xmlReader.Read();
               // The kind blocks run in sequence. If more than one kind element appears in the
               // order listed, each one replaces InitValue and the last one read wins.
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsApplicationValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsArrayValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
               {
                  InitValue = CreateInitValueAsConstantReference();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsNotAvailableValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsNumericalValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsRecordValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsReferenceValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
               {
                  InitValue = CreateInitValueAsTextValueSpecification();
                 ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // After the kind blocks, the reader should be on the wrapper's end tag. Anything
               // else goes to the unexpected-node handler.
               if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INIT-VALUE"))
               {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
               };  
            }
            // Moves past the INIT-VALUE end tag, or past the wrapper when it was empty.
            xmlReader.Read();
         }
      }

   }
}
