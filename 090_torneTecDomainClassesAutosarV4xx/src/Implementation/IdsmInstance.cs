/*
 * Models one IDSM-INSTANCE element of the AUTOSAR model as an in-memory object: a few optional
 * single children, a string id, a timestamp text, one reference, and four collections that are
 * created the first time they are read. The setters for the single children make this object the
 * parent of what they receive, and the Create methods fill those slots with new objects from the
 * V4xx factory. The same children are walked by name for several tasks: XML reading and writing,
 * visitor traversal, deletion, generic property access and lookup by short name. Writing and
 * reading handle the elements in one fixed order after the base-class elements, so the two methods
 * must change together for a written file to read back. The static TypeDescriptor is built once on
 * first access and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class provides the ability to create a relation between an
   /// EcuInstance and a specific class of filters for security events that apply
   /// for all security events reported on the referenced EcuInstance.
   /// [LifeCycleStatus = CANDIDATE!!!]
   /// </summary>   
   ///
   [XmlSchemaType( XsdName="IDSM-INSTANCE", DefaultRecommendedPackage="IdsmInstanceToEcuInstanceMappings" )]
   public class IdsmInstance : AutosarIdentifiableObject, IIdsmInstance
   {
       /// <summary>
       /// Constructs an IdsmInstance object.
       /// </summary>
       public IdsmInstance() : base ()
       {
       }

       /// <summary>
       /// Constructs an IdsmInstance object.
       /// </summary>
       /// <param name="parent">Parent element for this object.</param>
       public IdsmInstance ( IAutosarObjectBase parent ) : base (parent)
       {
       }

       /// <summary>
       /// Constructs an IdsmInstance object.
       /// </summary>
       /// <param name="shortName">Autosar short name for this object.</param>
       public IdsmInstance ( String shortName ) : base (shortName)
       {
       }

       #region IHasVariationPoint Member

       /// <summary>
       /// Optional child; null means there is no VARIATION-POINT, and the writer, visitor and
       /// lookup all skip it.
       /// </summary>
       private IVariationPoint _variationPoint;
        
       /// <summary>
       /// Gets or sets the content of the VARIATION-POINT aggregation.
       /// </summary>
       ///
       public IVariationPoint VariationPoint
       {
           get { return _variationPoint; }
           set
           {
               // The cast is to the property's own type, so it always succeeds. The new child then
               // gets this object as its parent. Assigning null only clears the field and leaves
               // the object that was held before unchanged.
               _variationPoint = (IVariationPoint)value;
               if (value != null)
                   value.ParentElement = this;
           }
       }

       #endregion


       #region IIdsmInstance member

       #region BlockStates

        /// <summary>
        /// Stays null until BlockStates is first read, and from then on holds the same collection
        /// for the life of the object, so the getter never returns null.
        /// </summary>
        private IBlockStateCollection _blockStates;

       /// <summary>
       /// Returns the content of the BLOCK-STATES aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="BLOCK-STATES" )]
       public IBlockStateCollection BlockStates
       {
           get 
           {
               // Because the collection is created here, Count tests in the writer, the visitor
               // and the indexer create an empty collection the first time they run.
               if ( _blockStates == null )
                   _blockStates = new BlockStateCollection( this );
               return _blockStates;
           }
       }

       #endregion

       #region EcuInstances

        /// <summary>
        /// Created on demand, like the block states; holds the conditional ECU instance entries
        /// written under ECU-INSTANCES.
        /// </summary>
        private IEcuInstanceRefConditionalCollection _ecuInstances;

       /// <summary>
       /// Returns the content of the ECU-INSTANCES aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="ECU-INSTANCES" )]
       public IEcuInstanceRefConditionalCollection EcuInstances
       {
           get 
           {
               if ( _ecuInstances == null )
                   _ecuInstances = new EcuInstanceRefConditionalCollection( this );
               return _ecuInstances;
           }
       }

       #endregion

       #region IdsmInstanceId

        /// <summary>
        /// Kept as text, not a number, so a value that fails the setter's check is still stored
        /// exactly as it was given.
        /// </summary>
        private String _idsmInstanceId;

       /// <summary>
       /// Gets or sets the content of the IDSM-INSTANCE-ID aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="IDSM-INSTANCE-ID" )]
       public String IdsmInstanceId
       {
           get 
           {
               return _idsmInstanceId;
           }
           set 
           {
               // A value that fails the positive-integer facet check is sent to the shared
               // validator as a pattern-constraint failure, with this object's ElementPath and the
               // property name. The next line stores the value anyway, so loading or setting never
               // stops at this point.
               if ( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) ) FoundationMain.Validator.SubmitMessage(
                    this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs( this.ElementPath, "IdsmInstanceId", value, null ));
               _idsmInstanceId = value;
           }
       }

       #endregion

       #region IdsmModuleInstantiationRef

        /// <summary>
        /// Non-aggregated reference. The getter creates the object on first use and
        /// SetPropertyValue refuses to replace it, so it can only be changed through the object the
        /// getter returns.
        /// </summary>
        private IIdsmModuleInstantiationObjectRef _idsmModuleInstantiationRef;

       /// <summary>
       /// Gets the content of the IDSM-MODULE-INSTANTIATION-REF tag (non-aggregation reference (SR)).
       /// </summary>
       ///
       [XmlSchemaType( XsdName="IDSM-MODULE-INSTANTIATION-REF" )]
       public IIdsmModuleInstantiationObjectRef IdsmModuleInstantiationRef
       {
           get 
           {
               if ( _idsmModuleInstantiationRef == null )
                   _idsmModuleInstantiationRef = new IdsmModuleInstantiationObjectRef( this );
               return _idsmModuleInstantiationRef;
           }
       }

       #endregion

       #region RateLimitationFilters

        /// <summary>
        /// Created on demand; its items are the entries written under RATE-LIMITATION-FILTERS.
        /// </summary>
        private IIdsmRateLimitationRefConditionalCollection _rateLimitationFilters;

       /// <summary>
       /// Returns the content of the RATE-LIMITATION-FILTERS aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="RATE-LIMITATION-FILTERS" )]
       public IIdsmRateLimitationRefConditionalCollection RateLimitationFilters
       {
           get 
           {
               if ( _rateLimitationFilters == null )
                   _rateLimitationFilters = new IdsmRateLimitationRefConditionalCollection( this );
               return _rateLimitationFilters;
           }
       }

       #endregion

       #region SignatureSupportAp

        /// <summary>
        /// Optional child, filled by CreateSignatureSupportAp or by the reader when
        /// SIGNATURE-SUPPORT-AP is present.
        /// </summary>
        private IIdsmSignatureSupportAp _signatureSupportAp;

       /// <summary>
       /// Gets or sets the content of the SIGNATURE-SUPPORT-AP aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="SIGNATURE-SUPPORT-AP" )]
       public IIdsmSignatureSupportAp SignatureSupportAp
       {
           get { return _signatureSupportAp; }
           set
           {
               _signatureSupportAp = (IIdsmSignatureSupportAp)value;
               // Sets the parent the same way VariationPoint does; a null value only clears the
               // field.
               if (value != null)
                   value.ParentElement = this;
           }
       }

       #endregion

       #region SignatureSupportCp

        /// <summary>
        /// Optional child, filled by CreateSignatureSupportCp or by the reader when
        /// SIGNATURE-SUPPORT-CP is present.
        /// </summary>
        private IIdsmSignatureSupportCp _signatureSupportCp;

       /// <summary>
       /// Gets or sets the content of the SIGNATURE-SUPPORT-CP aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="SIGNATURE-SUPPORT-CP" )]
       public IIdsmSignatureSupportCp SignatureSupportCp
       {
           get { return _signatureSupportCp; }
           set
           {
               _signatureSupportCp = (IIdsmSignatureSupportCp)value;
               if (value != null)
                   value.ParentElement = this;
           }
       }

       #endregion

       #region TimestampFormat

        /// <summary>
        /// Plain text. Its setter does no checking, unlike IdsmInstanceId, and null keeps
        /// TIMESTAMP-FORMAT out of the written XML.
        /// </summary>
        private String _timestampFormat;

       /// <summary>
       /// Gets or sets the content of the TIMESTAMP-FORMAT aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="TIMESTAMP-FORMAT" )]
       public String TimestampFormat
       {
           get 
           {
               return _timestampFormat;
           }
           set 
           {
               _timestampFormat = value;
           }
       }

       #endregion

       #region TrafficLimitationFilters

        /// <summary>
        /// Created on demand; its items are the entries written under TRAFFIC-LIMITATION-FILTERS.
        /// </summary>
        private IIdsmTrafficLimitationRefConditionalCollection _trafficLimitationFilters;

       /// <summary>
       /// Returns the content of the TRAFFIC-LIMITATION-FILTERS aggregation.
       /// </summary>
       ///
       [XmlSchemaType( XsdName="TRAFFIC-LIMITATION-FILTERS" )]
       public IIdsmTrafficLimitationRefConditionalCollection TrafficLimitationFilters
       {
           get 
           {
               if ( _trafficLimitationFilters == null )
                   _trafficLimitationFilters = new IdsmTrafficLimitationRefConditionalCollection( this );
               return _trafficLimitationFilters;
           }
       }

       #endregion

       #endregion IIdsmInstance member

   #region IAutosarObject Members

       /// <inheritdoc/>
       public override IAutosarReferrableObject this[ String shortName ]
       {
           get
           {
               // Searches the children in a fixed order and returns the first non-null match:
               // BlockStates, then Desc, AdminData, Introduction and Annotations, then
               // VariationPoint, EcuInstances, RateLimitationFilters and TrafficLimitationFilters.
               // When a name occurs in two places, the earlier one wins, and null means no child
               // answered.
               IAutosarReferrableObject result;
               // Reading BlockStates here creates the collection if it did not exist yet, so a
               // lookup can create empty collections.
               result = BlockStates[shortName];
               if (result != null)
                  return result;
               // Desc, AdminData and Introduction may be null, so each one is tested only when it
               // is present.
               if (Desc != null) 
               {
                   result = Desc[shortName];
                   if (result != null)
                       return result;
               }
               if (this.AdminData != null) 
               {
                   result = this.AdminData[shortName];
                   if (result != null)
                       return result;
               }
               if (Introduction != null) 
               {
                   result = Introduction[shortName];
                   if (result != null)
                       return result;
               }
               result = Annotations[shortName];
               if (result != null)
                  return result;
               if (this.VariationPoint != null) 
               {
                   result = this.VariationPoint[shortName];
                   if (result != null)
                       return result;
               }
               // The three collections declared in this class are read through their getters, so
               // no null test is needed before indexing them.
               result = EcuInstances[shortName];
               if (result != null)
                  return result;
               result = RateLimitationFilters[shortName];
               if (result != null)
                  return result;
               result = TrafficLimitationFilters[shortName];
               if (result != null)
                  return result;
               // Reached only when no searched child returned a match.
               return null;
           }
       }

  #endregion

        /// <summary>
        /// Creates an content element of the type 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new factory object, and the setter
            // makes this object its parent. The return value is read back through the property, so
            // it is the object just stored.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates an content element of the type 'IdsmSignatureSupportAp'.
        /// </summary>
        public IIdsmSignatureSupportAp CreateSignatureSupportAp()
        {
            // Replaces any existing child in the same way; the reader also calls this to get an
            // instance before it fills the child from XML.
            this.SignatureSupportAp = V4xxMain.Factory.CreateIdsmSignatureSupportAp();
            return this.SignatureSupportAp;
        }

        /// <summary>
        /// Creates an content element of the type 'IdsmSignatureSupportCp'.
        /// </summary>
        public IIdsmSignatureSupportCp CreateSignatureSupportCp()
        {
            // Same pattern as CreateSignatureSupportAp, for the CP child.
            this.SignatureSupportCp = V4xxMain.Factory.CreateIdsmSignatureSupportCp();
            return this.SignatureSupportCp;
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // check if object is deleted
            if (this.IsDeleted) return;
            // visit element
            visitor.Visit(this, role);
            // parse tree downwards?
            visitor.CurrentLevel++;
            // CurrentLevel was raised by one before this test. With MaxLevel 0, only this object
            // is visited and none of its children. With MaxLevel 1, the direct children below are
            // passed the visitor as well. A deleted object returned earlier, before the increment,
            // so the level stays balanced.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Base-class members are visited first, then this class's members in declaration
                // order. Each call passes the role name the visitor receives with that child.
                if (this.ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, but the Count read creates the collection if it
                // did not exist yet.
                if (this.BlockStates.Count > 0) this.BlockStates.AcceptVisitor(visitor, "BlockStates");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.EcuInstances.Count > 0) this.EcuInstances.AcceptVisitor(visitor, "EcuInstances");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates the reference on first use, so this test always passes and
                // the reference is visited even when it has no target.
                if (this.IdsmModuleInstantiationRef != null) this.IdsmModuleInstantiationRef.AcceptVisitor(visitor, "IdsmModuleInstantiationRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.RateLimitationFilters.Count > 0) this.RateLimitationFilters.AcceptVisitor(visitor, "RateLimitationFilters");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SignatureSupportAp != null) this.SignatureSupportAp.AcceptVisitor(visitor, "SignatureSupportAp");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SignatureSupportCp != null) this.SignatureSupportCp.AcceptVisitor(visitor, "SignatureSupportCp");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.TrafficLimitationFilters.Count > 0) this.TrafficLimitationFilters.AcceptVisitor(visitor, "TrafficLimitationFilters");
            }
            // Restores the level raised before the children, so the caller sees the same depth as
            // before. An exception from a child skips this line and leaves the level raised.
            visitor.CurrentLevel--;
        }

   #region TypeDescriptor / IAutosarObject Members

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the descriptor object for this class.
        /// </summary>
        /// <remarks>
        /// Due to performance reasons, this method doesn't create a new
        /// TypeDescriptor object for every call, but caches it in a private
        /// variable.
        /// </remarks>
        public static ITypeDescriptor TypeDescriptor
       {
           get
           {
               // Built on first access and kept in a static field, so every instance shares one
               // descriptor object.
               if (_typeDescriptor == null)
               {
                   _typeDescriptor = new TypeDescriptor(typeof(IdsmInstance));
                   _typeDescriptor.XsdName = "IDSM-INSTANCE";
                   _typeDescriptor.QualifiedName = "IdsmInstance";
                   _typeDescriptor.Description = @"This meta-class provides the ability to create a relation between an EcuInstance and a specific class of filters for security events that apply for all security events reported on the referenced EcuInstance. [LifeCycleStatus = CANDIDATE!!!]";
                   _typeDescriptor.RecommendedPackage = "IdsmInstanceToEcuInstanceMappings";
                   // Points to the base class's descriptor; the PropertyDescriptors added below
                   // cover only this class's own properties.
                   _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                   _typeDescriptor.LifeCycleStatus = "candidate";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                   // Each descriptor is taken from an interface helper's descriptor by property
                   // name rather than built here, so these names must match the ones those helpers
                   // define. The order of adds matches GetPropertyValue and the XML order.
                   _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["BlockStates"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["EcuInstances"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["IdsmInstanceId"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["IdsmModuleInstantiationRef"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["RateLimitationFilters"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["SignatureSupportAp"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["SignatureSupportCp"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["TimestampFormat"]);
                   _typeDescriptor.PropertyDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor.PropertyDescriptors["TrafficLimitationFilters"]);
               }
               return _typeDescriptor;
           }
       }
       /// <inheritdoc/>
       public override ITypeDescriptor GetTypeDescriptor()
       {
           // Returns the shared static descriptor, so overrides in subclasses can report their own
           // type.
           return TypeDescriptor;
       }
       /// <inheritdoc/>
       public override object GetPropertyValue(string propertyName, ref bool found)
       {
           // The base class is asked first. A name it knows is answered there and never reaches
           // the branches below. For example, "TimestampFormat" returns the text with found set to
           // true, and an unknown name such as "Foo" returns null with found set to false.
           object result = base.GetPropertyValue(propertyName, ref found);
           if (found == true)
           {
               return result;
           }
           else if (propertyName == "VariationPoint")
           {
               found = true;
               return VariationPoint;
           }
           else if (propertyName == "BlockStates")
           {
               found = true;
               // A collection property is returned through its getter, so the result is never
               // null, even for an element that was never loaded.
               return BlockStates;
           }
           else if (propertyName == "EcuInstances")
           {
               found = true;
               return EcuInstances;
           }
           else if (propertyName == "IdsmInstanceId")
           {
               found = true;
               return IdsmInstanceId;
           }
           else if (propertyName == "IdsmModuleInstantiationRef")
           {
               found = true;
               // Returns the reference object itself, not its target path, and the getter creates
               // it if needed.
               return IdsmModuleInstantiationRef;
           }
           else if (propertyName == "RateLimitationFilters")
           {
               found = true;
               return RateLimitationFilters;
           }
           else if (propertyName == "SignatureSupportAp")
           {
               found = true;
               return SignatureSupportAp;
           }
           else if (propertyName == "SignatureSupportCp")
           {
               found = true;
               return SignatureSupportCp;
           }
           else if (propertyName == "TimestampFormat")
           {
               found = true;
               return TimestampFormat;
           }
           else if (propertyName == "TrafficLimitationFilters")
           {
               found = true;
               return TrafficLimitationFilters;
           }
           found = false;
           return null;
       }
       /// <inheritdoc/>
       public override bool SetPropertyValue(string propertyName, object value)
       {
           // The base class gets the first chance. Names it does not handle fall through to this
           // class's properties, and false tells the caller that no one knew the name.
           if (base.SetPropertyValue(propertyName, value))
           {
              return true;
           }
           else if (propertyName == "VariationPoint")
           {
               // A value of the wrong type becomes null through "as", which clears the child
               // without raising an error.
               VariationPoint = value as IVariationPoint;
               return true;
           }
           else if (propertyName == "BlockStates")
           {
               // The collection branches clear the existing items before copying, so the new value
               // replaces the old one rather than merging with it. If value is not the expected
               // enumerable, "as" yields null and the foreach throws after the Clear, which leaves
               // the collection empty.
               BlockStates.Clear();
               foreach(IBlockState item in value as IEnumerable<IBlockState>)
               {
                   BlockStates.Add(item);
               }
               return true;
           }
           else if (propertyName == "EcuInstances")
           {
               EcuInstances.Clear();
               foreach(IEcuInstanceRefConditional item in value as IEnumerable<IEcuInstanceRefConditional>)
               {
                   EcuInstances.Add(item);
               }
               return true;
           }
           else if (propertyName == "IdsmInstanceId")
           {
               // Going through the setter keeps the facet check. A rejected string is still stored
               // and reported, and a value that is not a string stores null.
               IdsmInstanceId = value as String;
               return true;
           }
           else if (propertyName == "IdsmModuleInstantiationRef")
           {
               // The name is known but cannot be written, so an exception is thrown instead of
               // returning false. This is how callers can tell it apart from an unknown name.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'IdsmInstance.IdsmModuleInstantiationRef' is readonly.");
           }
           else if (propertyName == "RateLimitationFilters")
           {
               RateLimitationFilters.Clear();
               foreach(IIdsmRateLimitationRefConditional item in value as IEnumerable<IIdsmRateLimitationRefConditional>)
               {
                   RateLimitationFilters.Add(item);
               }
               return true;
           }
           else if (propertyName == "SignatureSupportAp")
           {
               // Assigning through the setter makes this object the parent of the new child, as a
               // direct assignment does.
               SignatureSupportAp = value as IIdsmSignatureSupportAp;
               return true;
           }
           else if (propertyName == "SignatureSupportCp")
           {
               SignatureSupportCp = value as IIdsmSignatureSupportCp;
               return true;
           }
           else if (propertyName == "TimestampFormat")
           {
               // A non-string value becomes null, which removes TIMESTAMP-FORMAT from later
               // output.
               TimestampFormat = value as String;
               return true;
           }
           else if (propertyName == "TrafficLimitationFilters")
           {
               TrafficLimitationFilters.Clear();
               foreach(IIdsmTrafficLimitationRefConditional item in value as IEnumerable<IIdsmTrafficLimitationRefConditional>)
               {
                   TrafficLimitationFilters.Add(item);
               }
               return true;
           }
           return false;
       }

       /// <inheritdoc/>
       public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
           if (objectToBeDeleted != null)
           {
               // Deletion first recurses into the child with a null argument, which makes the
               // child clear all of its own children, and then marks the child deleted. Only after
               // that is the child unlinked from this object. A null argument reaches every branch
               // below, because each test begins with "objectToBeDeleted == null", and only the
               // last branch returns for it, so a null call clears every child here.
               objectToBeDeleted.DeleteChild(null);
               objectToBeDeleted.IsDeleted = true;
           }
           // For a specific child, the first branch that holds it clears or removes it and
           // returns, and no later branch is tested. Collections are matched with Contains after
           // an "as" cast, so an object of an unrelated type tests against null.
           if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
           {
               this.ShortNameFragments.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || LongName == objectToBeDeleted)
           {
               // Single-valued children are unlinked by assigning null. For VariationPoint and the
               // signature supports this goes through setters that only clear the field when given
               // null.
               LongName = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || Desc == objectToBeDeleted)
           {
               Desc = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
           {
               this.AdminData = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
           {
               Introduction = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
           {
               this.Annotations.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
           {
               this.VariationPoint = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.BlockStates.Contains(objectToBeDeleted as IBlockState))
           {
               // The collection's own DeleteChild gets the same argument, so a specific item is
               // removed and a null argument is passed on unchanged.
               this.BlockStates.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.EcuInstances.Contains(objectToBeDeleted as IEcuInstanceRefConditional))
           {
               this.EcuInstances.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.RateLimitationFilters.Contains(objectToBeDeleted as IIdsmRateLimitationRefConditional))
           {
               this.RateLimitationFilters.DeleteChild(objectToBeDeleted);
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.SignatureSupportAp == objectToBeDeleted)
           {
               this.SignatureSupportAp = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.SignatureSupportCp == objectToBeDeleted)
           {
               this.SignatureSupportCp = null;
               if (objectToBeDeleted != null) return;
           }
           if (objectToBeDeleted == null || this.TrafficLimitationFilters.Contains(objectToBeDeleted as IIdsmTrafficLimitationRefConditional))
           {
               this.TrafficLimitationFilters.DeleteChild(objectToBeDeleted);
               // This branch also returns for null, which ends a clear-all pass. A non-null object
               // that gets here was found in TrafficLimitationFilters.
               return;
           }
           // Reached only by a non-null object that none of the branches above matched. The
           // reference property has no branch, so passing its object also ends here.
           throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
       }

       /// <inheritdoc/>
       public override void WriteElementsAsXml(XmlWriter xmlWriter)
       {
           // Base-class elements must come before this class's elements, because
           // ReadElementsFromXml reads them first in the same order.
           base.WriteElementsAsXml(xmlWriter);	// Write base class elements first.

           // Write aggregate elements and refs
           if (this.VariationPoint != null)
           {
               // Each single child is wrapped in its own element in the AUTOSAR namespace, and the
               // child writes only what goes inside that element.
               xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
               this.VariationPoint.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           // Empty collections are left out entirely rather than written as empty wrappers. The
           // reader accepts both forms.
           if (this.BlockStates.Count > 0)
           {
               xmlWriter.WriteStartElement("BLOCK-STATES", XmlFormatHelpers.ArNamespaceUrl);
               // The foreach casts each item to the class BlockState, so an item of another class
               // that implements IBlockState would throw InvalidCastException here.
               foreach (BlockState item in this.BlockStates)
               {
                   xmlWriter.WriteStartElement("BLOCK-STATE", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           if (this.EcuInstances.Count > 0)
           {
               xmlWriter.WriteStartElement("ECU-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
               // The same pattern applies: an outer ECU-INSTANCES wrapper, then one
               // ECU-INSTANCE-REF-CONDITIONAL element for each item, which must be of the concrete
               // class.
               foreach (EcuInstanceRefConditional item in this.EcuInstances)
               {
                   xmlWriter.WriteStartElement("ECU-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           // string IdsmInstanceId;
           if (_idsmInstanceId != null)
           {
               // The test is made on the field, so an empty string still gives an empty
               // IDSM-INSTANCE-ID element, while null leaves the element out.
               xmlWriter.WriteStartElement("IDSM-INSTANCE-ID", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(this.IdsmInstanceId);
               xmlWriter.WriteEndElement();
           }
           // The getter creates the reference, so the null test alone never stops it. The element
           // is written only when TargetPath is set, which keeps an unused reference out of the
           // output.
           if (this.IdsmModuleInstantiationRef != null && 
              !string.IsNullOrEmpty(this.IdsmModuleInstantiationRef.TargetPath))
           {
               xmlWriter.WriteStartElement("IDSM-MODULE-INSTANTIATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               this.IdsmModuleInstantiationRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           if (this.RateLimitationFilters.Count > 0)
           {
               xmlWriter.WriteStartElement("RATE-LIMITATION-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
               foreach (IdsmRateLimitationRefConditional item in this.RateLimitationFilters)
               {
                   xmlWriter.WriteStartElement("IDSM-RATE-LIMITATION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
           if (this.SignatureSupportAp != null)
           {
               xmlWriter.WriteStartElement("SIGNATURE-SUPPORT-AP", XmlFormatHelpers.ArNamespaceUrl);
               this.SignatureSupportAp.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           if (this.SignatureSupportCp != null)
           {
               xmlWriter.WriteStartElement("SIGNATURE-SUPPORT-CP", XmlFormatHelpers.ArNamespaceUrl);
               this.SignatureSupportCp.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
           }
           // string TimestampFormat;
           if (_timestampFormat != null)
           {
               // As with the id, an empty string is written as an empty element and only null
               // leaves it out.
               xmlWriter.WriteStartElement("TIMESTAMP-FORMAT", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(this.TimestampFormat);
               xmlWriter.WriteEndElement();
           }
           if (this.TrafficLimitationFilters.Count > 0)
           {
               xmlWriter.WriteStartElement("TRAFFIC-LIMITATION-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
               foreach (IdsmTrafficLimitationRefConditional item in this.TrafficLimitationFilters)
               {
                   xmlWriter.WriteStartElement("IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
           }
       }

       /// <inheritdoc/>
       public override void ReadElementsFromXml(XmlReader xmlReader)
       {
           // Each block below looks at the current node once, in the order the writer uses. An
           // element that appears out of that order is not matched by these tests and is not read
           // by this method.
           base.ReadElementsFromXml(xmlReader);	// Read base class elements first.

           // Read aggregate elements and refs
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
           {
               // CreateVariationPoint already stores the new object, so this assignment stores the
               // same reference again. The child then reads its own content, and the following
               // Read moves the reader on to the next node.
               this.VariationPoint = CreateVariationPoint();
               this.VariationPoint.ReadFromXml(xmlReader);
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-STATES")
           {
               // An empty <BLOCK-STATES/> has no end tag, so the loop is skipped and the single
               // Read below moves past it. Otherwise the loop runs until the matching end tag, and
               // that same Read moves past the end tag.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       // Deserialize the element 'BLOCK-STATE'
                       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLOCK-STATE")
                       {
                           // AddNew puts the item into the collection before ReadFromXml fills it
                           // from the current BLOCK-STATE element.
                           this.BlockStates.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLOCK-STATES") break;
                       else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLOCK-STATES");
                   }
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCES")
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       // Deserialize the element 'ECU-INSTANCE-REF-CONDITIONAL'
                       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF-CONDITIONAL")
                       {
                           // The same loop is used for ECU-INSTANCES: each matching child adds one
                           // new entry, and any other node is passed to HandleUnexpectedXmlNode.
                           this.EcuInstances.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCES") break;
                       else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCES");
                   }
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-INSTANCE-ID")
           {
               // Deserialize the element 'IDSM-INSTANCE-ID'.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDSM-INSTANCE-ID");
                   // ReadContentAsString stops on the closing IDSM-INSTANCE-ID tag, and the Read
                   // below moves past it. Assigning through the setter runs the facet check while
                   // loading as well.
                   this.IdsmInstanceId = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-MODULE-INSTANTIATION-REF")
           {
               // The existing reference object from the getter is filled in place, because the
               // property has no setter.
               this.IdsmModuleInstantiationRef.ReadFromXml(xmlReader);
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-LIMITATION-FILTERS")
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       // Deserialize the element 'IDSM-RATE-LIMITATION-REF-CONDITIONAL'
                       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-RATE-LIMITATION-REF-CONDITIONAL")
                       {
                           this.RateLimitationFilters.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "RATE-LIMITATION-FILTERS") break;
                       else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RATE-LIMITATION-FILTERS");
                   }
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNATURE-SUPPORT-AP")
           {
               // The Create method already assigns the property, so the assignment here is the
               // same object again before it reads its content.
               this.SignatureSupportAp = CreateSignatureSupportAp();
               this.SignatureSupportAp.ReadFromXml(xmlReader);
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNATURE-SUPPORT-CP")
           {
               this.SignatureSupportCp = CreateSignatureSupportCp();
               this.SignatureSupportCp.ReadFromXml(xmlReader);
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMESTAMP-FORMAT")
           {
               // Deserialize the element 'TIMESTAMP-FORMAT'.
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMESTAMP-FORMAT");
                   // Assigned through the setter, which does no checking, so any text content is
                   // kept as it is.
                   this.TimestampFormat = xmlReader.ReadContentAsString();
               }
               xmlReader.Read();
           }
           if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRAFFIC-LIMITATION-FILTERS")
           {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (true)
                   {
                       // Deserialize the element 'IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL'
                       if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDSM-TRAFFIC-LIMITATION-REF-CONDITIONAL")
                       {
                           // Items are added and read one by one until the
                           // TRAFFIC-LIMITATION-FILTERS end tag is reached.
                           this.TrafficLimitationFilters.AddNew().ReadFromXml(xmlReader);
                           xmlReader.Read();
                       }
                       else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRAFFIC-LIMITATION-FILTERS") break;
                       else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRAFFIC-LIMITATION-FILTERS");
                   }
               }
               // Moves past the end tag, or past the empty element, so the reader is left on
               // whatever follows this object's last element.
               xmlReader.Read();
           }
       }
       #endregion
   }
}
