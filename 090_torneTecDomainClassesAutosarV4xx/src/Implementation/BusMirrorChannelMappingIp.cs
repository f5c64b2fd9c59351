namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using torneTec.DomainClasses.Autosar.V4xx;


   /// <summary>
   /// This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and an Ethernet IP targetChannel.
   /// <para>Namespace: http://autosar.org/schema/r4.0</para>
   /// <para>XSD name: BUS-MIRROR-CHANNEL-MAPPING-IP</para>
   /// </summary>
   /// <remarks>
   /// Derived from: IBusMirrorChannelMapping, IFibexElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IHasVariationPoint
   /// </remarks>
   public class BusMirrorChannelMappingIp : AutosarIdentifiableObject, IBusMirrorChannelMappingIp
   {
      #region Fields

      private IVariationPoint _variationPoint;

      private IEcuInstanceRefConditionalCollection _ecuInstances;

      private IGlobalTimeDomainRefConditionalCollection _globalTimeDomains;

      private MirroringProtocolEnum _mirroringProtocol;
      private bool _hasMirroringProtocol;

      private IBusMirrorChannel _sourceChannel;

      private IBusMirrorChannel _targetChannel;

      private IPduTriggeringRefConditionalCollection _targetPduTriggerings;

      private double _transmissionDeadline;
      private bool _hasTransmissionDeadline;


      #endregion

      #region Constructors and Destructor

      /// <summary>
      /// Creates a new instance of type 'BusMirrorChannelMappingIp'.
      /// </summary>
      public BusMirrorChannelMappingIp()
      : base()
      {
      }

      /// <summary>
      /// Creates a new instance of type 'BusMirrorChannelMappingIp'.
      /// </summary>
      /// <param name="parent">Specifies the parent object.</param>
      public BusMirrorChannelMappingIp(IAutosarObjectBase parent)
      : base(parent)
      {
      }

      /// <summary>
      /// Creates a new instance of type 'BusMirrorChannelMappingIp'.
      /// </summary>
      /// <param name="shortName">Specifies the value of the mandatory property 'ShortName'.</param>
      public BusMirrorChannelMappingIp(string shortName)
      : base(shortName)
      {
      }

      #endregion

      #region IBusMirrorChannelMappingIp Members

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: VARIATION-POINT</para>
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // Assigning a non-null child makes this object its parent; a replaced child keeps its
            // old ParentElement.
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: ECU-INSTANCES</para>
      /// </summary>
      public IEcuInstanceRefConditionalCollection EcuInstances
      {
         // Created on first access with this object as owner, so the getter never returns null.
         get
         {
            if (this._ecuInstances == null)
            {
               this._ecuInstances = new EcuInstanceRefConditionalCollection(this);
            }
            return this._ecuInstances;
         }
      }

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: GLOBAL-TIME-DOMAINS</para>
      /// </summary>
      public IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains
      {
         get
         {
            if (this._globalTimeDomains == null)
            {
               this._globalTimeDomains = new GlobalTimeDomainRefConditionalCollection(this);
            }
            return this._globalTimeDomains;
         }
      }

      /// <summary>
      /// Stores the optional value of the << atpSplitable >> property 'MirroringProtocol'.
      /// <para>To express the non-existence of the value a call of HasMirroringProtocol = false is required.</para>
      /// Namespace: http://autosar.org/schema/r4.0; XSD name: MIRRORING-PROTOCOL
      /// </summary>
      /// <exception cref="Foundation.AutosarPropertyValueNotSetException">
      /// Is thrown if the optional value is accessed for which no value has been set before.
      /// </exception>
      public MirroringProtocolEnum MirroringProtocol
      {
         get
         {
            // An unset value throws instead of returning the default enum member, so callers check
            // HasMirroringProtocol first.
            if (!this.HasMirroringProtocol)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BusMirrorChannelMappingIp.MirroringProtocol' failed. A value must be assigned first.");
            }
            return this._mirroringProtocol;
         }
         set
         {
            // Assigning a value also marks the optional property as present; only setting
            // HasMirroringProtocol to false removes it.
            this._mirroringProtocol = value;
            this.HasMirroringProtocol = true;
         }
      }

      /// <summary>
      /// Gets/sets if the optional value is available for  << atpSplitable >> property 'MirroringProtocol' is set or not.
      /// </summary>
      public Boolean HasMirroringProtocol
      {
         get
         {
            return this._hasMirroringProtocol;
         }
         set
         {
            this._hasMirroringProtocol = value;
         }
      }

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: SOURCE-CHANNEL</para>
      /// </summary>
      public IBusMirrorChannel SourceChannel
      {
         get
         {
            return this._sourceChannel;
         }
         set
         {
            this._sourceChannel = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: TARGET-CHANNEL</para>
      /// </summary>
      public IBusMirrorChannel TargetChannel
      {
         get
         {
            return this._targetChannel;
         }
         set
         {
            this._targetChannel = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// <para>Namespace: http://autosar.org/schema/r4.0</para>
      /// <para>XSD name: TARGET-PDU-TRIGGERINGS</para>
      /// </summary>
      public IPduTriggeringRefConditionalCollection TargetPduTriggerings
      {
         get
         {
            if (this._targetPduTriggerings == null)
            {
               this._targetPduTriggerings = new PduTriggeringRefConditionalCollection(this);
            }
            return this._targetPduTriggerings;
         }
      }

      /// <summary>
      /// Stores the optional value of the << atpVariation >> property 'TransmissionDeadline'.
      /// <para>To express the non-existence of the value a call of HasTransmissionDeadline = false is required.</para>
      /// Namespace: http://autosar.org/schema/r4.0; XSD name: TRANSMISSION-DEADLINE
      /// </summary>
      /// <exception cref="Foundation.AutosarPropertyValueNotSetException">
      /// Is thrown if the optional value is accessed for which no value has been set before.
      /// </exception>
      public Double TransmissionDeadline
      {
         get
         {
            if (!this.HasTransmissionDeadline)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'BusMirrorChannelMappingIp.TransmissionDeadline' failed. A value must be assigned first.");
            }
            return this._transmissionDeadline;
         }
         set
         {
            // Any double is accepted without a range check, including zero, negative numbers and
            // NaN.
            this._transmissionDeadline = value;
            this.HasTransmissionDeadline = true;
         }
      }

      /// <summary>
      /// Gets/sets if the optional value is available for  << atpVariation >> property 'TransmissionDeadline' is set or not.
      /// </summary>
      public Boolean HasTransmissionDeadline
      {
         get
         {
            return this._hasTransmissionDeadline;
         }
         set
         {
            this._hasTransmissionDeadline = value;
         }
      }

      /// <summary>
      /// Gets the element of the specified sub-structure which has the given ShortName.
      /// <para>Returns null if the requested element was not found.</para>
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject element;
            // Sub-structures are searched in the same order as the XML elements, and the first
            // match wins, so a duplicate short name in a later member is never returned.
            if (this.Desc != null)
            {
               element = this.Desc[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (this.AdminData != null)
            {
               element = this.AdminData[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (this.Introduction != null)
            {
               element = this.Introduction[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            // Annotations and the lazily created collections are never null, so they need no null
            // check; calling their getters also creates the collections.
            element = this.Annotations[shortName];
            if (element != null)
            {
               return element;
            }
            if (this.VariationPoint != null)
            {
               element = this.VariationPoint[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            element = this.EcuInstances[shortName];
            if (element != null)
            {
               return element;
            }
            element = this.GlobalTimeDomains[shortName];
            if (element != null)
            {
               return element;
            }
            if (this.SourceChannel != null)
            {
               element = this.SourceChannel[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            if (this.TargetChannel != null)
            {
               element = this.TargetChannel[shortName];
               if (element != null)
               {
                  return element;
               }
            }
            element = this.TargetPduTriggerings[shortName];
            if (element != null)
            {
               return element;
            }
            return null;
         }
      }

      /// <summary>
      /// Creates an instance of type VariationPoint, initializes it and adds it to the nested or aggregated object collection of this instance.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Creates an instance of type BusMirrorChannel, initializes it and adds it to the nested or aggregated object collection of this instance.
      /// </summary>
      public IBusMirrorChannel CreateSourceChannel()
      {
         this.SourceChannel = V4xxMain.Factory.CreateBusMirrorChannel();
         return this.SourceChannel;
      }

      /// <summary>
      /// Creates an instance of type BusMirrorChannel, initializes it and adds it to the nested or aggregated object collection of this instance.
      /// </summary>
      public IBusMirrorChannel CreateTargetChannel()
      {
         this.TargetChannel = V4xxMain.Factory.CreateBusMirrorChannel();
         return this.TargetChannel;
      }

      /// <summary>
      /// Visitor pattern: invokes the visitor by calling the visitor method relating to this instance's type.
      /// Implements the abstract version specified in IVisitable.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and everything below them are skipped entirely.
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The depth is raised before the children are visited and lowered at the end, so every
         // child is visited only while CurrentLevel stays at or below MaxLevel. For example, with
         // MaxLevel 0 only this object is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ShortNameFragments.Count > 0)
            {
               // Calls an overload of Accept method.
               ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null)
            {
               ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null)
            {
               ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null)
            {
               ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null)
            {
               ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Annotations.Count > 0)
            {
               // Calls an overload of Accept method.
               ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null)
            {
               ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.EcuInstances.Count > 0)
            {
               // Calls an overload of Accept method.
               ((IAutosarObjectBase)this.EcuInstances).AcceptVisitor(visitor, "EcuInstances");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.GlobalTimeDomains.Count > 0)
            {
               // Calls an overload of Accept method.
               ((IAutosarObjectBase)this.GlobalTimeDomains).AcceptVisitor(visitor, "GlobalTimeDomains");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SourceChannel != null)
            {
               ((IAutosarObjectBase)this.SourceChannel).AcceptVisitor(visitor, "SourceChannel");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.TargetChannel != null)
            {
               ((IAutosarObjectBase)this.TargetChannel).AcceptVisitor(visitor, "TargetChannel");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.TargetPduTriggerings.Count > 0)
            {
               // Calls an overload of Accept method.
               ((IAutosarObjectBase)this.TargetPduTriggerings).AcceptVisitor(visitor, "TargetPduTriggerings");
            }
         }
         visitor.CurrentLevel--;
      }

      #endregion

      #region AUTOSAR Metadata

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets an ITypeDescriptor implementing instance holding AUTOSAR meta-information about this type.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily without locking, so two threads reading it for the first time may each
            // build a descriptor, and the one assigned last is kept.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BusMirrorChannelMappingIp)) {XsdName = "BUS-MIRROR-CHANNEL-MAPPING-IP", QualifiedName = "BusMirrorChannelMappingIp", Description = "This element defines the bus mirroring between a CAN, LIN or FlexRay sourceChannel and an Ethernet IP targetChannel.", RecommendedPackage = "BusMirrorChannelMappings", BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor, LifeCycleStatus = "valid"};
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingIpHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are borrowed from the interface helpers; their names
               // must match the strings used in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstances"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomains"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["MirroringProtocol"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["SourceChannel"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetChannel"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TargetPduTriggerings"]);
               _typeDescriptor.PropertyDescriptors.Add(IBusMirrorChannelMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionDeadline"]);
            }
            return BusMirrorChannelMappingIp._typeDescriptor;
         }
      }

      /// <summary>
      /// Gets an ITypeDescriptor implementing instance holding AUTOSAR meta-information about this type.
      /// </summary>
      /// <remarks>Needed for XML serialization/deserialization functionality. Used internally.</remarks>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return BusMirrorChannelMappingIp.TypeDescriptor;
      }


      #region BusMirrorChannelMappingIp Members

      /// <summary>
      /// Gets the value of any simple or object property by specifying its name.
      /// <para>Note: If the property is not found within this type 'found' is set to false.</para>
      /// Furthermore the call is propagated to the base type implementation.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base type is asked first, so a base property with the same name always takes
         // precedence over the ones here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         if (propertyName == "EcuInstances")
         {
            found = true;
            return this.EcuInstances;
         }
         if (propertyName == "GlobalTimeDomains")
         {
            found = true;
            return this.GlobalTimeDomains;
         }
         if (propertyName == "MirroringProtocol")
         {
            found = true;
            // An unset optional property is reported as found with a null value, instead of
            // letting the getter throw.
            if (this.HasMirroringProtocol)
            {
               return this.MirroringProtocol;
            }
            return null;
         }
         if (propertyName == "SourceChannel")
         {
            found = true;
            return this.SourceChannel;
         }
         if (propertyName == "TargetChannel")
         {
            found = true;
            return this.TargetChannel;
         }
         if (propertyName == "TargetPduTriggerings")
         {
            found = true;
            return this.TargetPduTriggerings;
         }
         if (propertyName == "TransmissionDeadline")
         {
            found = true;
            if (this.HasTransmissionDeadline)
            {
               return this.TransmissionDeadline;
            }
            return null;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of any simple or object property by specifying its name.
      /// Note: If the property is not found within this type false is returned.
      /// Furthermore the call is propagated to the base type implementation.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "EcuInstances")
         {
            // The collection is cleared before being refilled, so the new value replaces the old
            // one instead of merging with it. A value that is not an enumerable of the item type
            // makes the cast null and foreach throw, after the clear has already happened.
            this.EcuInstances.Clear();
            foreach (IEcuInstanceRefConditional ecuInstancesItem in value as IEnumerable<IEcuInstanceRefConditional>)
            {
               this.EcuInstances.Add(ecuInstancesItem);
            }
            return true;
         }
         if (propertyName == "GlobalTimeDomains")
         {
            this.GlobalTimeDomains.Clear();
            foreach (IGlobalTimeDomainRefConditional globalTimeDomainsItem in value as IEnumerable<IGlobalTimeDomainRefConditional>)
            {
               this.GlobalTimeDomains.Add(globalTimeDomainsItem);
            }
            return true;
         }
         if (propertyName == "MirroringProtocol")
         {
            // A null value clears the optional flag but leaves the stored enum value as it was; a
            // non-null value of another type throws on the cast.
            if (value == null)
            {
               this.HasMirroringProtocol = false;
               return true;
            }
            this.MirroringProtocol = (MirroringProtocolEnum)value;
            return true;
         }
         if (propertyName == "SourceChannel")
         {
            this.SourceChannel = value as IBusMirrorChannel;
            return true;
         }
         if (propertyName == "TargetChannel")
         {
            this.TargetChannel = value as IBusMirrorChannel;
            return true;
         }
         if (propertyName == "TargetPduTriggerings")
         {
            this.TargetPduTriggerings.Clear();
            foreach (IPduTriggeringRefConditional targetPduTriggeringsItem in value as IEnumerable<IPduTriggeringRefConditional>)
            {
               this.TargetPduTriggerings.Add(targetPduTriggeringsItem);
            }
            return true;
         }
         if (propertyName == "TransmissionDeadline")
         {
            // Null clears only the flag, so the previous number stays stored, hidden until the
            // next assignment.
            if (value == null)
            {
               this.HasTransmissionDeadline = false;
               return true;
            }
            this.TransmissionDeadline = (Double)value;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Removes any child object from its parent and from the collections that its parent is holding.
      /// Operation has to be propagated to derived and inherited classes.
      /// </summary>
      /// <param name="objectToBeDeleted">Specifies the object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Deleting a child first deletes its own children recursively (passing null) and marks it
         // deleted, so visitors skip it afterwards.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // Also resets the parent element.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.LongName == (object)objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.Desc == (object)objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.AdminData == (object)objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.Introduction == (object)objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            // This also resets the parent element.
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.VariationPoint == (object)objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.EcuInstances.Contains(objectToBeDeleted as IEcuInstanceRefConditional))
         {
            // This also resets the parent element.
            this.EcuInstances.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.GlobalTimeDomains.Contains(objectToBeDeleted as IGlobalTimeDomainRefConditional))
         {
            // This also resets the parent element.
            this.GlobalTimeDomains.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.SourceChannel == (object)objectToBeDeleted)
         {
            this.SourceChannel = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (object)this.TargetChannel == (object)objectToBeDeleted)
         {
            this.TargetChannel = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.TargetPduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional))
         {
            // This also resets the parent element.
            this.TargetPduTriggerings.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only when a non-null object belongs to none of this instance's members.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #region IXmlFormat Member

      /// <summary>
      /// Writes the sub-elements and sub-attributes of this instance in XML format.
      /// </summary>
      /// <param name="xmlWriter">Specifies the System.Xml.XmlWriter to which the XML output will be written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The order of the elements written here must match the order ReadElementsFromXml
         // expects, or written files will not read back fully.
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Empty collections are left out entirely instead of written as empty wrappers.
         if (this.EcuInstances.Count > 0)
         {
            xmlWriter.WriteStartElement("ECU-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
            foreach (EcuInstanceRefConditional ecuInstancesItem in this.EcuInstances)
            {
               xmlWriter.WriteStartElement("ECU-INSTANCE-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               ecuInstancesItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.GlobalTimeDomains.Count > 0)
         {
            xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAINS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (GlobalTimeDomainRefConditional globalTimeDomainsItem in this.GlobalTimeDomains)
            {
               xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               globalTimeDomainsItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.HasMirroringProtocol)
         {
            xmlWriter.WriteStartElement("MIRRORING-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum name become hyphens for the XML form; the reader reverses
            // this, so the two must change together.
            xmlWriter.WriteString(this.MirroringProtocol.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         if (this.SourceChannel != null)
         {
            xmlWriter.WriteStartElement("SOURCE-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.SourceChannel).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.TargetChannel != null)
         {
            xmlWriter.WriteStartElement("TARGET-CHANNEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.TargetChannel).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.TargetPduTriggerings.Count > 0)
         {
            xmlWriter.WriteStartElement("TARGET-PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (PduTriggeringRefConditional targetPduTriggeringsItem in this.TargetPduTriggerings)
            {
               xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               targetPduTriggeringsItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (this.HasTransmissionDeadline)
         {
            xmlWriter.WriteStartElement("TRANSMISSION-DEADLINE", XmlFormatHelpers.ArNamespaceUrl);
            // The number is formatted through the shared helper so writing stays consistent with
            // the rest of the model and does not depend on the current culture.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TransmissionDeadline));
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the sub-elements and sub-attributes of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">Specifies the System.Xml.XmlReader from which the XML input will be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads the inherited Identifiable sub-elements first; every block below then
         // tests the current node once, so the sub-elements are accepted only in this fixed order,
         // and an element that appears out of order is not picked up by an earlier block.
         base.ReadElementsFromXml(xmlReader);
         // Reads the VARIATION-POINT sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property and sets its parent, so the
            // assignment here repeats it with the same object.
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // Reads the ECU-INSTANCES sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCES")
         {
            // An empty collection element has no end tag, so the inner loop is skipped and the
            // single Read below moves past the start tag; reading inside it would look for an end
            // tag that never comes.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The loop ends only on the matching end tag; any other node goes to
               // HandleUnexpectedXmlNode, which has to advance the reader or the loop would not
               // terminate.
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCES"))
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF-CONDITIONAL")
                  {
                     ((IXmlFormat)this.EcuInstances.AddNew()).ReadFromXml(xmlReader);
                     // The nested ReadFromXml leaves the reader on the item's end tag, so one Read
                     // steps to the next sibling.
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCES");
                  }
               }
            }
            // Steps past the collection's end tag, or past the empty start tag, to the next
            // sub-element.
            xmlReader.Read();
         }
         // Reads the GLOBAL-TIME-DOMAINS sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "GLOBAL-TIME-DOMAINS"))
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL")
                  {
                     ((IXmlFormat)this.GlobalTimeDomains.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GLOBAL-TIME-DOMAINS");
                  }
               }
            }
            xmlReader.Read();
         }
         // Reads the MIRRORING-PROTOCOL sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIRRORING-PROTOCOL")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIRRORING-PROTOCOL");
               MirroringProtocolEnum mirroringProtocolValue;
               // Hyphens in the XML text become underscores so the text matches enum member names;
               // the writer does the reverse. If parsing fails, the property stays unset and
               // HasMirroringProtocol keeps its earlier value.
               if (XmlFormatUtilities.TryParseEnum<MirroringProtocolEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out mirroringProtocolValue, this, "MirroringProtocol"))
               {
                  this.MirroringProtocol = mirroringProtocolValue;
               }
            }
            xmlReader.Read();
         }
         // Reads the SOURCE-CHANNEL sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-CHANNEL")
         {
            // Reading always replaces any existing source channel with a new factory instance.
            this.SourceChannel = this.CreateSourceChannel();
            ((IXmlFormat)this.SourceChannel).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // Reads the TARGET-CHANNEL sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-CHANNEL")
         {
            this.TargetChannel = this.CreateTargetChannel();
            ((IXmlFormat)this.TargetChannel).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // Reads the TARGET-PDU-TRIGGERINGS sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-PDU-TRIGGERINGS"))
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                  {
                     ((IXmlFormat)this.TargetPduTriggerings.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-PDU-TRIGGERINGS");
                  }
               }
            }
            xmlReader.Read();
         }
         // Reads the TRANSMISSION-DEADLINE sub-element.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-DEADLINE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-DEADLINE");
               // Assigning through the property also sets HasTransmissionDeadline, so a value that
               // was read is always written back out.
               this.TransmissionDeadline = xmlReader.ReadContentAsDouble();
            }
            // An empty TRANSMISSION-DEADLINE element leaves the deadline unset, the same as an
            // absent one.
            xmlReader.Read();
         }
      }

      #endregion

      #endregion
   }
}
