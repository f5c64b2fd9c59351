using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to define common properties for all instances of the "Request Control Of On-Board Device" OBD diagnostic service.
   /// </summary>
   public class DiagnosticRequestControlOfOnBoardDeviceClass : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, IDiagnosticRequestControlOfOnBoardDeviceClass, GalroDorPackage_Element
   {
      #region Constructors

      /// <summary>
      /// Constructor of class DiagnosticRequestControlOfOnBoardDeviceClass
      /// </summary>
      public DiagnosticRequestControlOfOnBoardDeviceClass() : base()
      {
      }

      public DiagnosticRequestControlOfOnBoardDeviceClass(IAutosarObjectBase parent) : base(parent)
      {
      }

      public DiagnosticRequestControlOfOnBoardDeviceClass(string shortName) : base(shortName)
      {
      }

      #endregion
      
      #region Properties

      IVariationPoint _variationPoint;
      /// <summary>
      /// Meta-Model Definition: &lt;para&gt;This is a container for variation points which shall be private to this AUTOSAR Element. That is they are available only in local scope of this AUTOSAR element.&lt;/para&gt; &lt;para&gt;tags: xml.globalElement=false, xml.sequenceOffset=-10&lt;/para&gt;
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get {return _variationPoint;}
         set
         {
            _variationPoint = value;
            // Assigning null only detaches the field. The old child's ParentElement is not reset
            // here.
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
      /// <summary>
      /// Meta-Model Definition: &lt;para&gt;This reference points to the access permission that shall be established upon a successful request.&lt;/para&gt; &lt;para&gt;tags: atp.Status=candidate, xml.sequenceOffset=340&lt;/para&gt;
      /// </summary>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            if (_accessPermissionRef == null)
            {
               // The reference is created lazily on first read, so this getter never returns null.
               // Callers fill in its target instead of assigning a new reference, which is why
               // SetPropertyValue rejects this property.
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
      /// <summary>
      /// Meta-Model Definition: &lt;para&gt;This describes whether the AccessPermissionRef shall be used in the given context of the diagnostic service request. For example the minimum diagnostic session level.&lt;/para&gt; &lt;para&gt;tags: atp.Status=candidate, xml.sequenceOffset=350&lt;/para&gt;
      /// </summary>
      public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
      {
         get
         {
            // Reading before a value is assigned throws instead of returning the enum default.
            // Check HasAccessPermissionValidity first when the value may be absent.
            if (!HasAccessPermissionValidity)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRequestControlOfOnBoardDeviceClass.AccessPermissionValidity' failed. A value must be assigned first.");
            }
            return _accessPermissionValidity;
         }
         set
         {
            _accessPermissionValidity = value;
            // Any assignment marks the value as present. Setting HasAccessPermissionValidity to
            // false is the only way to clear it again; the stored enum value is kept but no longer
            // reported.
            HasAccessPermissionValidity = true;
         }
      }

      bool _hasAccessPermissionValidity;
      /// <summary>
      /// Optional IsSet property for AccessPermissionValidity. Used to check or set if AccessPermissionValidity has a value or is null.
      /// </summary>
      public bool HasAccessPermissionValidity
      {
         get {return _hasAccessPermissionValidity;}
         set {_hasAccessPermissionValidity = value;}
      }

      #endregion
      
      #region Own functions

      /// <summary>
      /// Indexer for all contained IAutosarReferrableObject, defined by their ShortNames
      /// </summary>
      /// <param name="shortName">Short name of the child that is to be retrieved.</param>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject child;
            // Children are searched in a fixed order and the first match wins, so a duplicate
            // short name under a later child is hidden by an earlier one. Returns null when no
            // child matches.
            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null) return child;
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null) return child;
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null) return child;
            }
            // Annotations is read without a null check, so the base class must always supply a
            // collection here.
            child = Annotations[shortName];
            if (child != null) return child;
            if (VariationPoint != null)
            {
               child = VariationPoint[shortName];
               if (child != null) return child;
            }
            return null;
         }
      }

      /// <summary>
      /// Create an instance of VariationPoint and the reference in the current class
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // The setter links the new instance to this object as its parent. Any existing
         // VariationPoint is replaced.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      #endregion
      
      #region IAutosarObject Members
      
      /// <summary>
      /// Implements the pattern 'Visitor'.
      /// </summary>
      /// <param name="visitor">The visitor provided by the client.</param>
      /// <param name="role">The container's role for this instance.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and all of their children are skipped.
         if (IsDeleted) return;
         visitor.Visit(this, role);
         // The depth is raised before the children and lowered again at the end, so nested visits
         // see their own depth. Each child is visited only while CurrentLevel stays within
         // MaxLevel.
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
         // AccessPermissionRef is never null, because the getter creates it, so it is always
         // visited once the depth allows. Calling the getter also creates the reference as a side
         // effect.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
         {
            AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
         }
         visitor.CurrentLevel--;
      }
      #endregion
      
      #region ITypeDescriptorProvider
      static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the static type descriptor of the current meta-model meta class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily and cached. There is no locking, so two threads
            // reading it for the first time at the same moment may each build one.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestControlOfOnBoardDeviceClass));
               _typeDescriptor.XsdName = @"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS";
               _typeDescriptor.QualifiedName = @"DiagnosticRequestControlOfOnBoardDeviceClass";
               _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Control Of On-Board Device"" OBD diagnostic service.";
               _typeDescriptor.RecommendedPackage = @"DiagnosticRequestControlOfOnBoardDevices";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are shared with the interface helpers. The names used
               // must match the cases handled in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
            }
            return _typeDescriptor;
         }
      }
      
      #endregion
      
      #region IReflectionProvider
      
      /// <summary>
      /// Gets the type descriptor of the current meta-model meta class.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Property getter method.
      /// This method is use internally by the AUTOSAR framework.
      /// It must be public because it is accessed from different framework packages.
      /// Do not use this method from your applications.
      /// </summary>
      /// <param name="propertyName">The name of the property to retrieve.</param>
      /// <param name="found">True if the property with the given name was found.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties take precedence over the ones handled in this class.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return (result);
         }
         switch (propertyName)
         {
            case "VariationPoint":
               found = true;
               return VariationPoint;

            case "AccessPermissionRef":
               found = true;
               return AccessPermissionRef;

            case "AccessPermissionValidity":
               found = true;
               // An unset value is reported as null instead of calling the getter, which would
               // throw.
               if (HasAccessPermissionValidity)
               {
                  return AccessPermissionValidity;
               }
               else
               {
                  return (null);
               }

         }
         found = false;
         return null;
      }
      
      /// <summary>
      /// Property setter method.
      /// This method is use internally by the AUTOSAR framework.
      /// It must be public because it is accessed from different framework packages.
      /// Do not use this method from your applications.
      /// </summary>
      /// <param name="propertyName">The name of the property to set.</param>
      /// <param name="value">The value to set to the property with the given name.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         switch (propertyName)
         {
            case "VariationPoint":
               VariationPoint = value as IVariationPoint;
               return true;

            case "AccessPermissionRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestControlOfOnBoardDeviceClass.AccessPermissionRef' is readonly.");

            case "AccessPermissionValidity":
               // A null value clears the optional value instead of failing the cast. Any value
               // that is not a DiagnosticAccessPermissionValidityEnum makes the cast throw.
               if (value == null)
               {
                  HasAccessPermissionValidity = false;
                  return true;
               }
               AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
               return true;

         }
         return false;
      }
      
      #endregion
      
      #region IUpdatable
      
      /// <summary>
      /// Prepares the destruction of an object, i.e. using IUpdatable operations becomes invalid.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The object's own children are cleared first, and only then is the object marked as
            // deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion
      #region IXmlFormat
      
      /// <summary>
      /// Serializes the child elements to an XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter to use.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Elements are written in schema sequence order, with the base elements first.
         // ReadElementsFromXml expects the same order and reads each element only if it sits at
         // the current reader position.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // A reference with no target path is left out of the output. Because the getter never
         // returns null, the null test alone would not be enough to skip an unset reference.
         if ((AccessPermissionRef != null) && (!string.IsNullOrEmpty(AccessPermissionRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasAccessPermissionValidity)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Hyphens in the XML text are written as underscores in the enum member names, so they
            // are swapped back on output. ReadElementsFromXml applies the reverse swap.
            xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_","-"));
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Deserializes the child elements from an XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader to use.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // CreateVariationPoint already assigns the property, so the outer assignment has no
            // further effect.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)(VariationPoint)).ReadFromXml(xmlReader);
            // Moves past the end of the child element so the next check sees the following
            // sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
         {
            ((IXmlFormat)(AccessPermissionRef)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
         {
            // An empty element leaves the value unset. In either case the final Read moves past
            // the element.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
               DiagnosticAccessPermissionValidityEnum valueOfAccessPermissionValidity;
               // Enum member names use underscores where the XML text uses hyphens, so the text is
               // mapped back before parsing; for example "FOO-BAR" becomes "FOO_BAR". A value that
               // fails to parse leaves the property unset rather than assigning a default.
               if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out valueOfAccessPermissionValidity, this, "AccessPermissionValidity"))
               {
                  AccessPermissionValidity = valueOfAccessPermissionValidity;
               }
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
