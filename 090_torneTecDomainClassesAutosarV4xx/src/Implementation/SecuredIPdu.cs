/*
 * Models a secured I-PDU element. It holds PDU length settings, security settings and three
 * references, and moves them through XML import and export, name-based property access, visitor
 * traversal and child deletion. Text settings are stored as raw strings: a setter that fails its
 * check submits a validator message but keeps the value anyway. The three references are created
 * on first read with this PDU as owner, and they have no setter. Child objects that are assigned
 * get this PDU as their ParentElement. XML reading and writing run after the base class's elements
 * and handle the child elements in one fixed order, so the two methods must stay aligned.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Each optional text setting is kept as a string whose null means "not set". The single enum
   /// setting uses a separate has-value flag instead, so it can be reported as unset without
   /// needing a nullable type.
   /// </summary>
   public class SecuredIPdu : AutosarIdentifiableObject, ISecuredIPdu
   {
      #region Fields

      #region IHasVariationPoint

      /// <summary>
      /// Backing member for the <see cref="VariationPoint"/> property.
      /// </summary>
      private IVariationPoint _variationPoint;

      #endregion


      #region IPdu

      /// <summary>
      /// Backing member for the <see cref="HasDynamicLength"/> property.
      /// </summary>
      private string _hasDynamicLength;

      /// <summary>
      /// Backing member for the <see cref="Length"/> property.
      /// </summary>
      private string _length;

      /// <summary>
      /// Backing member for the <see cref="MetaDataLength"/> property.
      /// </summary>
      private string _metaDataLength;

      #endregion


      #region IIPdu

      /// <summary>
      /// Backing member for the <see cref="ContainedIPduProps"/> property.
      /// </summary>
      private IContainedIPduProps _containedIPduProps;

      #endregion


      #region ISecuredIPdu

      /// <summary>
      /// Backing member for the <see cref="AuthenticationPropsRef"/> property.
      /// </summary>
      private ISecureCommunicationAuthenticationPropsObjectRef _authenticationPropsRef;

      /// <summary>
      /// Backing member for the <see cref="DynamicRuntimeLengthHandling"/> property.
      /// </summary>
      private string _dynamicRuntimeLengthHandling;

      /// <summary>
      /// Backing member for the <see cref="FreshnessPropsRef"/> property.
      /// </summary>
      private ISecureCommunicationFreshnessPropsObjectRef _freshnessPropsRef;

      /// <summary>
      /// Backing member for the <see cref="PayloadRef"/> property.
      /// </summary>
      private IPduTriggeringObjectRef _payloadRef;

      /// <summary>
      /// Backing member for the <see cref="SecureCommunicationProps"/> property.
      /// </summary>
      private ISecureCommunicationProps _secureCommunicationProps;

      /// <summary>
      /// Backing member for the <see cref="UseAsCryptographicIPdu"/> property.
      /// </summary>
      private string _useAsCryptographicIPdu;

      /// <summary>
      /// Backing member for the <see cref="UseSecuredPduHeader"/> property.
      /// </summary>
      private SecuredPduHeaderEnum _useSecuredPduHeader;

      /// <summary>
      /// Indicates whether the property <see cref="UseSecuredPduHeader"/> has been already assigned a value or not.
      /// </summary>
      private bool _hasUseSecuredPduHeader;

      #endregion

      #endregion


      #region Constructors

      /// <summary>
      /// Initializes a new instance of <see cref="SecuredIPdu"/>.
      /// </summary>
      public SecuredIPdu()
      {
      }

      /// <summary>
      /// Initializes a new instance of <see cref="SecuredIPdu"/> with the specified parent element.
      /// </summary>
      /// <param name="parent">The parent element of this element.</param>
      public SecuredIPdu(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of <see cref="SecuredIPdu"/> with the specified short name.
      /// </summary>
      /// <param name="shortName">The short name used for initialization.</param>
      public SecuredIPdu(string shortName)
         : base(shortName)
      {
      }

      #endregion


      #region IHasVariationPoint

      /// <summary>
      /// Specifies the variation point that conditionally  defines the existence of an identifiable object.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // The child is stored first and then told that this PDU is its parent. Assigning null
            // only clears the field and touches no object.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion


      #region IPdu

      /// <summary>
      /// Specifies if the ISignalIPdu has a dynamic length, i. e. DynamicLength ( = TRUE) or static length ( = FALSE).
      /// </summary>
      public string HasDynamicLength
      {
         get
         {
            return _hasDynamicLength;
         }
         set
         {
            // The helper's result only decides whether a pattern-constraint message naming this
            // property and this element's path goes to the validator. The text is assigned on the
            // next line either way, so a rejected value is still kept and later exported.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value, null));
            }
            _hasDynamicLength = value;
         }
      }

      /// <summary>
      /// Specifies the length of the ISignalIPdu in bytes assuming AUTOSAR standard byte size of 8 bits. 
      /// </summary>
      public string Length
      {
         get
         {
            return _length;
         }
         set
         {
            // Length uses the unlimited-integer check. As with the other text settings, a failed
            // check only produces a validator message, and null or any other text is still stored.
            if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value, null));
            }
            _length = value;
         }
      }

      /// <summary>
      /// Specifies the length of the metadata in bytes assuming AUTOSAR standard byte size of 8bits.
      /// This attribute is only valid for a PDU that can be included in a CONTAINER-I-PDU that indicates a CONTAINED-I-PDU-PROPS/HEADER-TPYE  = SHORT-HEADER or LONG-HEADER.
      /// </summary>
      public string MetaDataLength
      {
         get
         {
            return _metaDataLength;
         }
         set
         {
            // MetaDataLength is checked as a positive integer. The failure path matches the other
            // text setters: the message is submitted and the value is stored regardless.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value, null));
            }
            _metaDataLength = value;
         }
      }

      #endregion


      #region IIPdu

      public IContainedIPduProps ContainedIPduProps
      {
         get
         {
            return _containedIPduProps;
         }
         set
         {
            // Gives the assigned props object this PDU as its ParentElement, the same way the
            // other owned children are linked.
            _containedIPduProps = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion


      #region ISecuredIPdu

      /// <summary>
      /// Refers to the SecureCommunicationAuthenticationProps that is used to protect this SecuredIPdu.
      /// </summary>
      public ISecureCommunicationAuthenticationPropsObjectRef AuthenticationPropsRef
      {
         get
         {
            // The reference object is created on first read with this PDU as its owner, so the
            // getter never returns null. Export, import and the visitor rely on that. With no
            // setter, the reference can only be changed through the returned object, which is why
            // SetPropertyValue rejects this name.
            if (_authenticationPropsRef == null)
            {
               _authenticationPropsRef = new SecureCommunicationAuthenticationPropsObjectRef(this);
            }
            return _authenticationPropsRef;
         }
      }

      /// <summary>
      /// Defines how to encode the length of the data to be authenticated.
      /// TRUE: the length of the data to be authenticated is included in the payload of the SecuredIPdu before running the authentication algorithm.
      /// FALSE: no additional length information is added before running the authentication algorithm. The length information (if required by the used algorithm) arises from the SecuredIPdu length that is known within the received PDU.
      /// </summary>
      public string DynamicRuntimeLengthHandling
      {
         get
         {
            return _dynamicRuntimeLengthHandling;
         }
         set
         {
            // The boolean check here is the same one HasDynamicLength uses. A failure is reported
            // and the value is still stored.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DynamicRuntimeLengthHandling", value, null));
            }
            _dynamicRuntimeLengthHandling = value;
         }
      }

      /// <summary>
      /// Refers to the SecureCommunicationFreshnessProps that is used to protect this SecuredIPdu.
      /// </summary>
      public ISecureCommunicationFreshnessPropsObjectRef FreshnessPropsRef
      {
         get
         {
            if (_freshnessPropsRef == null)
            {
               // Created lazily with this PDU as owner, in the same way as AuthenticationPropsRef.
               // Because it is never null, callers change its target on the object itself.
               _freshnessPropsRef = new SecureCommunicationFreshnessPropsObjectRef(this);
            }
            return _freshnessPropsRef;
         }
      }

      /// <summary>
      /// If useAsCryptographicPdu is not set or set to false this payload reference denotes the authentic PDU that is protected by this SecuredIPdu. 
      /// If useAsCryptographicPdu is set to true this payload reference denotes the separate Authentic IPdu to which the SecuredIPdu provides the Authenticator. 
      /// In any case the payload reference shall only point at PduTriggerings.
      /// </summary>
      public IPduTriggeringObjectRef PayloadRef
      {
         get
         {
            if (_payloadRef == null)
            {
               // The payload reference follows the same lazy-creation rule. Even a plain read,
               // such as one from the visitor or from export, brings the object into existence.
               _payloadRef = new PduTriggeringObjectRef(this);
            }
            return _payloadRef;
         }
      }

      /// <summary>
      /// This is where all SecureCommunicationProps that describe the PDU are stored.
      /// </summary>
      public ISecureCommunicationProps SecureCommunicationProps
      {
         get
         {
            return _secureCommunicationProps;
         }
         set
         {
            // Assigning props re-parents the new object to this PDU. Null simply detaches the
            // field.
            _secureCommunicationProps = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// If it is set to true this SecurePdu shall transfer the Authenticator for an Authentic IPdu that is transmitted separately. 
      /// If it is set to false the Authenticator is transmitted together with its Authentic IPdu in this SecurePdu.
      /// </summary>
      public string UseAsCryptographicIPdu
      {
         get
         {
            return _useAsCryptographicIPdu;
         }
         set
         {
            // Reported against the name UseAsCryptographicIPdu when the boolean check fails, but
            // kept in any case.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseAsCryptographicIPdu", value, null));
            }
            _useAsCryptographicIPdu = value;
         }
      }

      /// <summary>
      /// Allows to make the SecuredIPduHeader an attribute of the SecuredIPdu. 
      /// TRUE: the SecuredIPduHeader is included in this SecuredIPdu.
      /// FALSE: the SecuredIPdu does not care about the SecuredIPduHeader.
      /// The notation of this attribute is optional, because this should provide backward compatibility with current specifications (V4.0.x, V4.1.0). 
      /// But in ongoing releases the absence of the SecuredIPduHeader will be considered as an error.
      /// </summary>
      public SecuredPduHeaderEnum UseSecuredPduHeader
      {
         get
         {
            // Reading before any value has been assigned throws instead of returning the enum's
            // default. Callers such as GetPropertyValue and export test HasUseSecuredPduHeader
            // first.
            if (!HasUseSecuredPduHeader)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SecuredIPdu.UseSecuredPduHeader' failed. A value must be assigned first.");
            }
            return _useSecuredPduHeader;
         }
         set
         {
            // Setting the value always marks it as present, so export will write it from then on.
            _useSecuredPduHeader = value;
            HasUseSecuredPduHeader = true;
         }
      }

      /// <summary>
      /// Optional property check for <see cref="UseSecuredPduHeader"/>
      /// </summary>
      public bool HasUseSecuredPduHeader
      {
         get
         {
            return _hasUseSecuredPduHeader;
         }
         set
         {
            // Writing false makes the value count as unset again without clearing the stored enum,
            // so the getter throws and export skips it. Writing true exposes whatever is stored,
            // which is the enum's zero value if nothing was ever assigned.
            _hasUseSecuredPduHeader = value;
         }
      }

      #endregion


      #region IAutosarObject

      /// <summary>
      /// Finds a referrable object by short name, checking Desc, AdminData, Introduction,
      /// Annotations and VariationPoint in that order. The first non-null hit wins, and null comes
      /// back when none of them matches.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject referrableObject;
            if (Desc != null)
            {
               referrableObject = Desc[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            if (AdminData != null)
            {
               referrableObject = AdminData[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            if (Introduction != null)
            {
               referrableObject = Introduction[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            // Annotations is used without a null check here, in AcceptVisitor and in DeleteChild,
            // so these methods expect the collection to exist.
            referrableObject = Annotations[shortName];
            if (referrableObject != null)
            {
               return referrableObject;
            }
            if (VariationPoint != null)
            {
               referrableObject = VariationPoint[shortName];
               if (referrableObject != null)
               {
                  return referrableObject;
               }
            }
            return null;
         }
      }

      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any current variation point with a new one from the V4xx factory. Going
         // through the property setter links the new object to this PDU before it is returned.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      public IContainedIPduProps CreateContainedIPduProps()
      {
         // The factory object is stored through the setter, so its ParentElement is this PDU. Any
         // previous props object is replaced.
         ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
         return ContainedIPduProps;
      }

      public ISecureCommunicationProps CreateSecureCommunicationProps()
      {
         // Used by XML import to create a fresh, parent-linked props object before reading into
         // it.
         SecureCommunicationProps = V4xxMain.Factory.CreateSecureCommunicationProps();
         return SecureCommunicationProps;
      }
      /// <summary>
      /// Deleted elements are skipped entirely, together with their children. Otherwise the visitor
      /// sees this PDU first, then each present child in a fixed order under the role name passed
      /// with it.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Children are visited only while the incremented level stays within MaxLevel. For
         // example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and every child test
         // fails, so only this PDU is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
         {
            ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");
         }

         // The lazy getters make the three references non-null here, so each one is always
         // visited, even with an empty target. Visiting also creates any reference object that did
         // not exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AuthenticationPropsRef != null)
         {
            AuthenticationPropsRef.AcceptVisitor(visitor, "AuthenticationPropsRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && FreshnessPropsRef != null)
         {
            FreshnessPropsRef.AcceptVisitor(visitor, "FreshnessPropsRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && PayloadRef != null)
         {
            PayloadRef.AcceptVisitor(visitor, "PayloadRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && SecureCommunicationProps != null)
         {
            SecureCommunicationProps.AcceptVisitor(visitor, "SecureCommunicationProps");
         }

         // Restoring the level keeps the caller's depth correct for its next sibling.
         visitor.CurrentLevel--;
      }

      #endregion


      #region IIdentifiable

      #region Type Descriptor

      static private ITypeDescriptor _typeDescriptor;

      static public new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once, on first access, and cached in a static field shared
            // by all instances.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SecuredIPdu));
               _typeDescriptor.XsdName = "SECURED-I-PDU";
               _typeDescriptor.QualifiedName = "SecuredIPdu";
               _typeDescriptor.Description = @"If useAsCryptographicPdu is not set or set to false this IPdu contains the payload of an Authentic IPdu supplemented by additional Authentication Information (Freshness Counter and an Authenticator). If useAsCryptographicPdu is set to true this IPdu contains the Authenticator for a payload that is transported in a separate message. The separate Authentic IPdu is described by the Pdu that is referenced with the payload reference from this SecuredIPdu.";
               _typeDescriptor.RecommendedPackage = "Pdus";
               // Links to the base class descriptor, so type queries can walk up to
               // AutosarIdentifiableObject.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecuredIPduHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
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
               // Property descriptors are taken by name from the interface helpers that declare
               // them rather than built here. A name missing from a helper's collection would fail
               // at this point.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
               _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
               _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
               _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["AuthenticationPropsRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["DynamicRuntimeLengthHandling"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["FreshnessPropsRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["PayloadRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["SecureCommunicationProps"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["UseAsCryptographicIPdu"]);
               _typeDescriptor.PropertyDescriptors.Add(ISecuredIPduHelper.TypeDescriptor.PropertyDescriptors["UseSecuredPduHeader"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the type-level descriptor, so a call through a base-class reference still
         // yields the SecuredIPdu descriptor that the static 'new' property hides.
         return TypeDescriptor;
      }
      #endregion

      #endregion


      #region IXmlFormat

      #region Generic XML Export/Import

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names known to the base class are answered there first. This method only handles the
         // names declared for this type and sets found to true for each one.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "HasDynamicLength")
         {
            found = true;
            return HasDynamicLength;
         }
         if (propertyName == "Length")
         {
            found = true;
            return Length;
         }
         if (propertyName == "MetaDataLength")
         {
            found = true;
            return MetaDataLength;
         }
         if (propertyName == "ContainedIPduProps")
         {
            found = true;
            return ContainedIPduProps;
         }
         if (propertyName == "AuthenticationPropsRef")
         {
            found = true;
            return AuthenticationPropsRef;
         }
         if (propertyName == "DynamicRuntimeLengthHandling")
         {
            found = true;
            return DynamicRuntimeLengthHandling;
         }
         if (propertyName == "FreshnessPropsRef")
         {
            found = true;
            return FreshnessPropsRef;
         }
         if (propertyName == "PayloadRef")
         {
            found = true;
            return PayloadRef;
         }
         if (propertyName == "SecureCommunicationProps")
         {
            found = true;
            return SecureCommunicationProps;
         }
         if (propertyName == "UseAsCryptographicIPdu")
         {
            found = true;
            return UseAsCryptographicIPdu;
         }
         if (propertyName == "UseSecuredPduHeader")
         {
            found = true;
            // Answers null when the enum is unset, so generic export does not hit the getter's
            // exception.
            if (HasUseSecuredPduHeader)
            {
               return UseSecuredPduHeader;
            }
            return null;
         }
         // Leaving found false tells the caller that the name is unknown to this type as well as
         // to its base.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base-class names are handled first. A true result means that name is done.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // The 'as' cast turns a value of the wrong type into null, which clears the property
            // instead of throwing.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "HasDynamicLength")
         {
            HasDynamicLength = value as string;
            return true;
         }
         if (propertyName == "Length")
         {
            Length = value as string;
            return true;
         }
         if (propertyName == "MetaDataLength")
         {
            MetaDataLength = value as string;
            return true;
         }
         if (propertyName == "ContainedIPduProps")
         {
            ContainedIPduProps = value as IContainedIPduProps;
            return true;
         }
         if (propertyName == "AuthenticationPropsRef")
         {
            // The three references are read-only. Their targets must be changed on the object from
            // the getter, so the generic setter throws for these names.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SecuredIPdu.AuthenticationPropsRef' is readonly.");
         }
         if (propertyName == "DynamicRuntimeLengthHandling")
         {
            DynamicRuntimeLengthHandling = value as string;
            return true;
         }
         if (propertyName == "FreshnessPropsRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SecuredIPdu.FreshnessPropsRef' is readonly.");
         }
         if (propertyName == "PayloadRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SecuredIPdu.PayloadRef' is readonly.");
         }
         if (propertyName == "SecureCommunicationProps")
         {
            SecureCommunicationProps = value as ISecureCommunicationProps;
            return true;
         }
         if (propertyName == "UseAsCryptographicIPdu")
         {
            UseAsCryptographicIPdu = value as string;
            return true;
         }
         if (propertyName == "UseSecuredPduHeader")
         {
            // Null marks the enum as unset but leaves the stored value, matching what the
            // HasUseSecuredPduHeader setter does.
            if (value == null)
            {
               HasUseSecuredPduHeader = false;
               return true;
            }
            // Unboxing accepts a boxed SecuredPduHeaderEnum or its underlying integer type. Any
            // other type makes the cast throw InvalidCastException.
            UseSecuredPduHeader = (SecuredPduHeaderEnum)value;
            return true;
         }
         // False reports that no member of this type, or of its base, has that name.
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A specific child is emptied recursively and flagged as deleted first, so its own
         // children are gone and visitors skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a null argument, every block below runs and clears its member. With an object,
         // only the first block holding it runs, and its early return stops the chain.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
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
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
         {
            ContainedIPduProps = null;
            if (objectToBeDeleted != null) return;
         }
         // This last block returns in both modes, so the exception below is reached only for a
         // non-null object that none of the members holds. The three references are not touched by
         // deletion.
         if (objectToBeDeleted == null || SecureCommunicationProps == objectToBeDeleted)
         {
            SecureCommunicationProps = null;
            return;
         }
         // Reached after the argument has already been emptied and flagged, so a caller that
         // catches this gets back an object marked as deleted.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion


      #region XML Export

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first. The order below must match ReadElementsFromXml, which
         // reads each element only at its expected position.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested rather than the property. An empty string is still written,
         // as an empty element, and only null is omitted.
         if (_hasDynamicLength != null)
         {
            xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(HasDynamicLength);
            xmlWriter.WriteEndElement();
         }
         if (_length != null)
         {
            xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Length);
            xmlWriter.WriteEndElement();
         }
         if (_metaDataLength != null)
         {
            xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MetaDataLength);
            xmlWriter.WriteEndElement();
         }
         if (ContainedIPduProps != null)
         {
            xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            ContainedIPduProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference is written only when its target path is non-empty. Because the getter
         // creates the object, a reference never set by the user is omitted rather than written
         // empty.
         if (AuthenticationPropsRef != null && !String.IsNullOrEmpty(AuthenticationPropsRef.TargetPath))
         {
            xmlWriter.WriteStartElement("AUTHENTICATION-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
            AuthenticationPropsRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_dynamicRuntimeLengthHandling != null)
         {
            xmlWriter.WriteStartElement("DYNAMIC-RUNTIME-LENGTH-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DynamicRuntimeLengthHandling);
            xmlWriter.WriteEndElement();
         }
         if (FreshnessPropsRef != null && !String.IsNullOrEmpty(FreshnessPropsRef.TargetPath))
         {
            xmlWriter.WriteStartElement("FRESHNESS-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
            FreshnessPropsRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (PayloadRef != null && !String.IsNullOrEmpty(PayloadRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PAYLOAD-REF", XmlFormatHelpers.ArNamespaceUrl);
            PayloadRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SecureCommunicationProps != null)
         {
            xmlWriter.WriteStartElement("SECURE-COMMUNICATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            SecureCommunicationProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_useAsCryptographicIPdu != null)
         {
            xmlWriter.WriteStartElement("USE-AS-CRYPTOGRAPHIC-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(UseAsCryptographicIPdu);
            xmlWriter.WriteEndElement();
         }
         if (HasUseSecuredPduHeader)
         {
            xmlWriter.WriteStartElement("USE-SECURED-PDU-HEADER", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores and the XML text uses hyphens. For example, a
            // member named A_B is written as "A-B", and import reverses the mapping.
            xmlWriter.WriteString(UseSecuredPduHeader.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      #endregion


      #region XML Import

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each check runs once, in the export order. An element that appears out of that order is
         // passed over by this method because the reader has already moved beyond its check.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // A new child is created and linked through the factory helper, reads its own subtree,
            // and then the reader steps past the child's end tag.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
         {
            // An empty element such as <LENGTH/> carries no text, so the property keeps its
            // current value and the reader only moves past the tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
               // The reader is moved onto the text node, which is checked, and then
               // ReadContentAsString consumes it and stops at the end tag. The Read call after the
               // block then moves past that tag.
               HasDynamicLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
               Length = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
               MetaDataLength = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
         {
            ContainedIPduProps = CreateContainedIPduProps();
            ContainedIPduProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-PROPS-REF")
         {
            // The reference reads into the object that already exists, which the getter creates on
            // demand, instead of replacing it.
            AuthenticationPropsRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-RUNTIME-LENGTH-HANDLING")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-RUNTIME-LENGTH-HANDLING");
               DynamicRuntimeLengthHandling = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-PROPS-REF")
         {
            FreshnessPropsRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PAYLOAD-REF")
         {
            PayloadRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COMMUNICATION-PROPS")
         {
            SecureCommunicationProps = CreateSecureCommunicationProps();
            SecureCommunicationProps.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-AS-CRYPTOGRAPHIC-I-PDU")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-AS-CRYPTOGRAPHIC-I-PDU");
               UseAsCryptographicIPdu = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-SECURED-PDU-HEADER")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-SECURED-PDU-HEADER");
               SecuredPduHeaderEnum value;
               // Hyphens are turned back into underscores before parsing. If parsing fails,
               // nothing is assigned, so the has-value flag keeps its earlier state.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "UseSecuredPduHeader"))
               {
                  UseSecuredPduHeader = value;
               }
            }
            xmlReader.Read();
         }
      }

      #endregion

      #endregion
   }
}
