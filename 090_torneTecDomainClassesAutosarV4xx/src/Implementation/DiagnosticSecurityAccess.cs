/*
 * Models one security access diagnostic service entry as an identifiable object with the six
 * properties registered in its type descriptor: a variation point, three lazily created references
 * to other elements, a request seed id string and an optional boot delay in seconds. The same
 * properties are reachable in three ways: through typed properties, through name-based
 * GetPropertyValue/SetPropertyValue lookups that ask the base class first, and through the static
 * type descriptor that lists them for generic tools. WriteElementsAsXml and ReadElementsFromXml
 * handle them after the inherited elements, and both use one fixed element order. AcceptVisitor,
 * the short-name indexer and DeleteChild walk the child objects for traversal, lookup and removal.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   ///  This represents an instance of the "Security Access" diagnostic service.
   /// </summary>
   public class DiagnosticSecurityAccess : AutosarIdentifiableObject, IDiagnosticSecurityAccess
   {
      #region Construction and initialization

      /// <summary>
      /// Creates an instance of the <see cref="DiagnosticSecurityAccess"/> class.
      /// <para>Do not use this constructor. Use new <see cref="IDiagnosticSecurityAccess"/> 
      /// instead to create a new instance.</para>
      /// </summary>
      /// <remarks>
      /// <para>This constructor needs to be public in order to allow serialization.</para>
      /// </remarks>
      public DiagnosticSecurityAccess() : base()
      {

      }

      /// <summary>
      /// Creates an instance of the <see cref="DiagnosticSecurityAccess"/> class.
      /// <para>Do not use this constructor. Use new <see cref="IDiagnosticSecurityAccess"/> 
      /// instead to create a new instance.</para>
      /// </summary>
      public DiagnosticSecurityAccess(IAutosarObjectBase parent) : base(parent)
      {

      }

      /// <summary>
      /// Creates an instance of the <see cref="DiagnosticSecurityAccess"/> class with the specified short name.
      /// <para>Do not use this constructor. Use new <see cref="IDiagnosticSecurityAccess"/>
      ///  instead to create a new instance.</para>
      /// </summary>
      public DiagnosticSecurityAccess(String shortName) : base(shortName)
      {

      }

      #endregion // Construction and initialization

      #region IDiagnosticSecurityAccess Members

      #region IHasVariationPoint-Specific API

      /// <summary>
      /// Property <c>VariationPoint</c>.
      /// <para>
      /// <remarks>Contained by multiple parent elements.The aggregated <see cref="IVariationPoint"/> 
      /// then defines the variability of the element.</remarks>
      /// </para>
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Assigning the parent lets the variation point resolve its owner, whether it came
            // from CreateVariationPoint or from XML. A null value just empties the slot.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion // IHasVariationPoint-Specific API

      #region IDiagnosticServiceInstance-Specific API

      /// <summary>
      /// Property <c>AccessPermissionRef</c>.
      /// <para>
      /// This attribute describes the required permissions to activate this access
      /// level. The reason for splitting the permission information from the rest was to
      /// keep it as abstract as possible. Note that this attribute is defined in ECUCont
      /// and meant to be replaced by an attribute of a common SecurityConfiguration type.
      /// </para>
      /// </summary>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            // The reference object is created on first read, with this object as its owner, so the
            // getter never returns null. The property has no setter, so callers set the target
            // through the returned object.
            if (_accessPermissionRef == null)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      #endregion // IDiagnosticServiceInstance-Specific API

      #region IDiagnosticSecurityAccess-Specific API

      /// <summary>
      /// Property <c>RequestSeedId</c>.
      /// <para>
      /// This is the identification byte for the request seed type of this item.
      /// </para>
      /// </summary>
      public String RequestSeedId
      {
         get
         {
            return _requestSeedId;
         }
         set
         {
            // The value is checked against the positive-integer facets. A failing value is only
            // reported to the validator as a pattern violation and is still stored below, so
            // reading a bad id from XML does not stop the read.
            if (!value.CheckPositiveIntegerFacets())
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequestSeedId", value, null));
            }
            _requestSeedId = value;
         }
      }

      /// <summary>
      /// Property <c>SecurityAccessClassRef</c>.
      /// <para>
      /// This attribute references the <see cref="IDiagnosticSecurityAccessClass"/> that is referred to by the <see cref="IDiagnosticSecurityAccess"/> item.
      /// </para>
      /// </summary>
      public IDiagnosticSecurityAccessClassObjectRef SecurityAccessClassRef
      {
         get
         {
            if (_securityAccessClassRef == null)
            {
               _securityAccessClassRef = new DiagnosticSecurityAccessClassObjectRef(this);
            }
            return _securityAccessClassRef;
         }
      }

      /// <summary>
      /// Property <c>SecurityDelayTimeOnBoot</c>.
      /// <para>
      /// This attribute denotes the delay time (in seconds) on power on that is
      /// mandatory before the SEND KEY service shall be accepted.
      /// </para>
      /// </summary>
      public Double SecurityDelayTimeOnBoot
      {
         get
         {
            // Reading before any assignment throws instead of returning the default 0.0, because
            // 0.0 is also a legal delay. Callers should test HasSecurityDelayTimeOnBoot first, as
            // GetPropertyValue and WriteElementsAsXml do.
            if (!HasSecurityDelayTimeOnBoot)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSecurityAccess.SecurityDelayTimeOnBoot' failed. A value must be assigned first.");
            }
            return _securityDelayTimeOnBoot;
         }
         set
         {
            _securityDelayTimeOnBoot = value;
            // Any assignment, including 0.0, marks the value as present. For example, setting 2.5
            // makes the getter return 2.5 and makes WriteElementsAsXml emit the element.
            HasSecurityDelayTimeOnBoot = true;
         }
      }

      /// <summary>
      /// Setting this to false is how the delay is cleared, as SetPropertyValue does for null. The
      /// number stays in the field, but the getter throws again and the element is no longer
      /// written. Setting it to true without an assignment exposes whatever the field holds, which
      /// is 0.0 if it was never assigned.
      /// </summary>
      public Boolean HasSecurityDelayTimeOnBoot
      {
         get
         {
            return _hasSecurityDelayTimeOnBoot;
         }
         set
         {
            _hasSecurityDelayTimeOnBoot = value;
         }
      }

      /// <summary>
      /// Property <c>SecurityLevelRef</c>.
      /// <para>
      /// This attribute references the DiagnosticSecurityLevel&apos;s that apply to this
      /// item. If no security level is specified here the item will use the default
      /// security level.
      /// </para>
      /// </summary>
      public IDiagnosticSecurityLevelObjectRef SecurityLevelRef
      {
         get
         {
            // Same lazy creation as AccessPermissionRef: an empty reference owned by this object
            // appears on first read. That first read can also come from AcceptVisitor,
            // WriteElementsAsXml or GetPropertyValue.
            if (_securityLevelRef == null)
            {
               _securityLevelRef = new DiagnosticSecurityLevelObjectRef(this);
            }
            return _securityLevelRef;
         }
      }

      #endregion // IDiagnosticSecurityAccess-Specific API

      #endregion

      #region Indexers

      #region IAutosarReferrableObject Members

      /// <summary>
      /// Looks up a descendant by short name by asking each child container in a fixed order: Desc,
      /// AdminData, Introduction, Annotations and then VariationPoint. It returns the first
      /// non-null hit, and null means no child found the name. Annotations is queried without a
      /// null check, unlike the optional children.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject obj;
            if (Desc != null)
            {
               obj = Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (AdminData != null)
            {
               obj = AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (Introduction != null)
            {
               obj = Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            obj = Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            if (VariationPoint != null)
            {
               obj = VariationPoint[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            return null;
         }
      }

      #endregion IAutosarReferrableObject Members
      #endregion // Indexers

      #region Object-Creation API

      /// <inheritdoc />
      public IVariationPoint CreateVariationPoint()
      {
         // The factory's new variation point goes through the property setter, which replaces any
         // existing one and links it back to this object. The same instance is then returned.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #endregion

      #region General-Purpose API

      #region IVisitable Members

      /// <summary>
      /// Visits this object before its children and raises visitor.CurrentLevel by one around them,
      /// so MaxLevel bounds the depth. For example, with CurrentLevel 0 and MaxLevel 0 the level
      /// becomes 1 and no child is visited, while MaxLevel 1 visits the direct children. A deleted
      /// object is skipped together with its whole subtree.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<DiagnosticSecurityAccess>(this, role);
         visitor.CurrentLevel += 1;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         // Reading the reference properties creates them if missing, so these three checks always
         // hold. Every reference child is therefore visited, even one with no target path.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
         {
            ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecurityAccessClassRef != null))
         {
            ((IAutosarObjectBase)SecurityAccessClassRef).AcceptVisitor(visitor, "SecurityAccessClassRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecurityLevelRef != null))
         {
            ((IAutosarObjectBase)SecurityLevelRef).AcceptVisitor(visitor, "SecurityLevelRef");
         }
         // Restoring the level keeps the depth right for any siblings the same visitor reaches
         // after this object.
         visitor.CurrentLevel -= 1;
      }

      #endregion IVisitable Members

      #region ITypeDescriptorProvider members

      /// <summary>
      /// Returns the static descriptor shared by all instances, so a caller holding a base-typed
      /// reference still gets this class's metadata.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #endregion // General-Purpose API

      #region TypeDescriptor

      /// <summary>
      /// Built on the first access of TypeDescriptor and then reused by every instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

	   /// <summary>
	   /// Gets the meta-data (type descriptor) for the <see cref="DiagnosticSecurityAccess"/> class.
	   /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSecurityAccess));
               _typeDescriptor.XsdName = "DIAGNOSTIC-SECURITY-ACCESS";
               _typeDescriptor.QualifiedName = "DiagnosticSecurityAccess";
               _typeDescriptor.Description = "This represents an instance of the \"Security Access\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticSecurityAccesss";
               // Links to the base class's descriptor. The property list below adds only the six
               // properties this class implements itself.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Realized interfaces and properties
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // Register the properties that are defined by the inherited interfaces.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);

               // Register the properties that are defined by this interface.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor.PropertyDescriptors["RequestSeedId"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessClassRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor.PropertyDescriptors["SecurityDelayTimeOnBoot"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSecurityAccessHelper.TypeDescriptor.PropertyDescriptors["SecurityLevelRef"]);
            }
            return _typeDescriptor;
         }
      }

	   #endregion TypeDescriptor

		#region IAutosarObjectBase Members

		/// <inheritdoc />
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
      {
         // The base class is asked first, so an inherited property with the same name always wins.
         // The found flag tells the caller whether any level recognised the name, since a null
         // return can also mean an unset value.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "AccessPermissionRef")
         {
            found = true;
            return AccessPermissionRef;
         }
         if (propertyName == "RequestSeedId")
         {
            found = true;
            return RequestSeedId;
         }
         if (propertyName == "SecurityAccessClassRef")
         {
            found = true;
            return SecurityAccessClassRef;
         }
         // The optional delay comes back boxed as a Double when set and as null when not, so this
         // lookup never reaches the getter's not-set exception.
         if (propertyName == "SecurityDelayTimeOnBoot")
         {
            found = true;
            if (HasSecurityDelayTimeOnBoot)
            {
               return SecurityDelayTimeOnBoot;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == "SecurityLevelRef")
         {
            found = true;
            return SecurityLevelRef;
         }

         // Unknown names report found as false with a null value, which the caller must not
         // mistake for an unset property.
         found = false;
         return null;
      }

      /// <inheritdoc />
      public override Boolean SetPropertyValue(String propertyName, Object value)
      {
         // As in GetPropertyValue, the base class handles its own names first. A false return from
         // this method means no level knew the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // The as cast turns any value that is not an IVariationPoint into null, which clears
            // the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "AccessPermissionRef")
         {
            // Reference properties are get-only and are changed through the object their getter
            // returns, so setting one by name is refused with an exception rather than a false
            // return.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityAccess.AccessPermissionRef' is readonly.");
         }
         if (propertyName == "RequestSeedId")
         {
            // A value that is not a string becomes null through the as cast before the setter's
            // facet check runs.
            RequestSeedId = value as String;
            return true;
         }
         if (propertyName == "SecurityAccessClassRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityAccess.SecurityAccessClassRef' is readonly.");
         }
         if (propertyName == "SecurityDelayTimeOnBoot")
         {
            // Null clears the optional delay by name. Any other value must be a boxed Double,
            // because the unboxing cast rejects other boxed types such as an int.
            if (value == null)
            {
               HasSecurityDelayTimeOnBoot = false;
               return true;
            }
            SecurityDelayTimeOnBoot = (Double)value;
            return true;
         }
         if (propertyName == "SecurityLevelRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSecurityAccess.SecurityLevelRef' is readonly.");
         }
         return false;
      }

		#endregion

		#region IAutosarObject Members

		/// <inheritdoc />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null target first has its own children removed through DeleteChild(null) and is
         // flagged as deleted. The branches below then find which slot holds it and detach it
         // there.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // VariationPoint is the last slot, so both a null argument and a match end here.
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            return;
         }

         // Reached only by a non-null object that none of the slots above holds.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion IAutosarObject Members

      #region IXmlFormat members

      /// <summary>
      /// Inherited elements are written first, then this class's elements in a fixed order.
      /// ReadElementsFromXml checks for them in the same order, so an element written out of that
      /// order would not be read back.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);

            VariationPoint.WriteAsXml(xmlWriter);

            xmlWriter.WriteEndElement();
         }
         // The reference always exists once the getter has run, so only a null or empty TargetPath
         // keeps this element out of the output.
         if ((AccessPermissionRef != null)
             &&  !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);

            AccessPermissionRef.WriteAsXml(xmlWriter);

            xmlWriter.WriteEndElement();
         }
         // The field is tested directly, and any non-null id is written as text without checking
         // it again.
         if (_requestSeedId != null)
         {
            xmlWriter.WriteStartElement("REQUEST-SEED-ID", XmlFormatHelpers.ArNamespaceUrl);

            xmlWriter.WriteString(RequestSeedId);

            xmlWriter.WriteEndElement();
         }
         if ((SecurityAccessClassRef != null)
             &&  !String.IsNullOrEmpty(SecurityAccessClassRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SECURITY-ACCESS-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);

            SecurityAccessClassRef.WriteAsXml(xmlWriter);

            xmlWriter.WriteEndElement();
         }
         // The presence flag, not the number, decides whether this element is written. An
         // explicitly set 0.0 is written, while a delay that was never set is left out.
         if (HasSecurityDelayTimeOnBoot)
         {
            xmlWriter.WriteStartElement("SECURITY-DELAY-TIME-ON-BOOT", XmlFormatHelpers.ArNamespaceUrl);

            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SecurityDelayTimeOnBoot));

            xmlWriter.WriteEndElement();
         }
         if ((SecurityLevelRef != null)
             &&  !String.IsNullOrEmpty(SecurityLevelRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SECURITY-LEVEL-REF", XmlFormatHelpers.ArNamespaceUrl);

            SecurityLevelRef.WriteAsXml(xmlWriter);

            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Consumes this class's elements in the order WriteElementsAsXml emits them. Each check
      /// looks only at the current node, so an absent element is skipped and one that appears out
      /// of order is not read here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // The new variation point is created and linked to this object before ReadFromXml
            // fills it.
            VariationPoint = this.CreateVariationPoint();

            VariationPoint.ReadFromXml(xmlReader);

            // Read advances the reader so the next check looks at the node that follows this
            // element.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
         {
            AccessPermissionRef.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUEST-SEED-ID"))
         {
            // An empty element leaves the id unset. Otherwise Read steps onto the text node,
            // CheckTextNode checks it, and ReadContentAsString takes the text and stops at the end
            // tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-SEED-ID");

               // Assigning through the property runs the facet check, so a bad id is reported but
               // kept.
               RequestSeedId = xmlReader.ReadContentAsString();
            }
            // In both branches, this final Read moves past the end tag or past the empty element.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-ACCESS-CLASS-REF"))
         {
            SecurityAccessClassRef.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-DELAY-TIME-ON-BOOT"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURITY-DELAY-TIME-ON-BOOT");

               // ReadContentAsDouble parses the text using XML number rules and throws on text it
               // cannot convert. Assigning through the property also sets the presence flag.
               SecurityDelayTimeOnBoot = xmlReader.ReadContentAsDouble();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SECURITY-LEVEL-REF"))
         {
            SecurityLevelRef.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }

      #endregion IXmlFormat members

      #region fields

      private IVariationPoint _variationPoint;
      /// <summary>
      /// These three reference fields stay null until their getters first run, after which they
      /// keep the same object.
      /// </summary>
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
      private String _requestSeedId;
      private IDiagnosticSecurityAccessClassObjectRef _securityAccessClassRef;
      /// <summary>
      /// Holds the last assigned delay, even after the presence flag has been cleared.
      /// </summary>
      private Double _securityDelayTimeOnBoot; 
      /// <summary>
      /// Records whether a delay was assigned, because 0.0 in the value field cannot tell an unset
      /// delay from a real zero.
      /// </summary>
      private Boolean _hasSecurityDelayTimeOnBoot;
      private IDiagnosticSecurityLevelObjectRef _securityLevelRef;

      #endregion // fields
   }
}
