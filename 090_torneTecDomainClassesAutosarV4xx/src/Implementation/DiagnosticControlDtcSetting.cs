namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// This represents an instance of the "Control DTC Setting" diagnostic service.
   /// </summary>  
   public class DiagnosticControlDtcSetting : AutosarIdentifiableObject, IDiagnosticControlDtcSetting
   {
      #region ----- Constructors -----  

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticControlDtcSetting"/> class.
      /// </summary>  
      public DiagnosticControlDtcSetting()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticControlDtcSetting"/> class.
      /// </summary>  
      /// <param name="parent">The parent of the new element instance.</param>  
      public DiagnosticControlDtcSetting(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="T:DiagnosticControlDtcSetting"/> class.
      /// </summary>  
      /// <param name="shortName">Name of the short.</param>  
      public DiagnosticControlDtcSetting(string shortName) 
         : base(shortName)
      {
      }
      #endregion

      #region ----- IVariationPointProxy Members -----  

      /// <summary>
      /// Represents the containter element of of all VariationHandlingProxy elements which
      /// realize the VariationPointProxy aspect.
      /// </summary>  
      public IVariationPoint VariationPoint
      {
         get => _variationPoint;

         set
         {
            // Stores null as well; only a non-null point is re-parented to this service instance.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private IVariationPoint _variationPoint;
      #endregion

      #region ----- IDiagnosticServiceInstance Members -----  

      /// <summary>
      /// Gets the access permission ref.
      /// </summary>  
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            if (_accessPermissionRef == null)
            {
               // Created lazily with this object as parent, so the getter never returns null and
               // the visitor and writer always see an instance.
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
      #endregion

      #region ----- IDiagnosticControlDtcSetting Members -----  

      /// <summary>
      /// Reference to the DTC setting class; created on first access like AccessPermissionRef, so
      /// it is never null.
      /// </summary>
      public IDiagnosticControlDtcSettingClassObjectRef DtcSettingClassRef
      {
         get
         {
            if (_dtcSettingClassRef == null)
            {
               _dtcSettingClassRef = new DiagnosticControlDtcSettingClassObjectRef(this);
            }
            return _dtcSettingClassRef;
         }
      }
      private IDiagnosticControlDtcSettingClassObjectRef _dtcSettingClassRef;

      /// <summary>
      /// Provides a possibility to pass along a parameter to a DTC setting service
      /// identifier. For example, the DTC setting sevice ID is followed by a generic
      /// parameter and this can be considered as in parameter (specialization of the more
      /// general information about possible service implementation specific
      /// parameters).
      /// </summary>
      /// <remarks>
      /// In the M1 model (corresponding to XML schema) is:
      /// <code>
      /// &lt;attribute name="DTC-SETTING-PARAMETER"  &gt;
      ///   &lt;annotation&gt;
      ///     &lt;documentation&gt;
      ///       Provides a possibility to pass along a parameter to a DTC setting service
      ///       identifier. For example, the DTC setting sevice ID is followed by a generic
      ///       parameter and this can be considered as in parameter (specialization of the
      ///       more general information about possible service implementation specific
      ///       parameters).
      ///     &lt;/documentation&gt;
      ///   &lt;/annotation&gt;
      ///   &lt;simpleType&gt;
      ///     &lt;restriction base="string"&gt;
      ///       &lt;pattern value="\d{1,20}"/&gt;
      ///     &lt;/restriction&gt;
      ///   &lt;/simpleType&gt;
      /// &lt;/attribute&gt;
      /// </code>
      /// </remarks>  
      public string DtcSettingParameter
      {
         get => _dtcSettingParameter;

         set
         {
            // A value failing the digit check is reported to the validator but still stored, so
            // invalid text survives a round trip.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DtcSettingParameter", value, null));
            }
            _dtcSettingParameter = value;
         }
      }
      private string _dtcSettingParameter;
      #endregion

      #region ----- IAutosarObject Members -----  

      /// <summary>
      /// Resolves a content element of agregated complex attribute
      /// which identified by short name.
      /// </summary>
      /// <param name="shortName">Name of the short.</param>  
      /// <returns>
      /// Resolved reference or null
      /// </returns>  
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject result;
            // Children are searched in a fixed order and the first non-null match wins, so an
            // earlier child hides a later one with the same short name.
            if (Desc != null)
            {
               result = Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            if (Introduction != null)
            {
               result = Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            // Annotations is not null-checked here, unlike the optional children above.
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }
            if (VariationPoint != null)
            {
               result = VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }
      #endregion

      #region ----- Methods and Properties -----  

      /// <summary>
      /// Creates a VariationPoint instance as specializarion of IVariationPoint. 
      /// </summary>  
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point; the setter makes this object its parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      #endregion

      #region ----- Visitor Methods -----  

      /// <summary>
      /// Performs accept operation for the specified visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>  
      /// <param name="role">The role (for verbose visitors).</param>  
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role); // pre-order visiting
         // Children are visited one level deeper; each child is skipped once CurrentLevel exceeds
         // MaxLevel, and the level is restored after them.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // These lazy getters create the references on first visit, so both are always visited.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
         {
            AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DtcSettingClassRef != null))
         {
            DtcSettingClassRef.AcceptVisitor(visitor, "DtcSettingClassRef");
         }
         visitor.CurrentLevel--;
      }
      #endregion

      /// <summary>
      /// The descriptor describing an instance of this class.
      /// </summary>  
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Cached after first access; property descriptors for this class are appended after
               // the realized interfaces.
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticControlDtcSetting))
                  {
                     XsdName = "DIAGNOSTIC-CONTROL-DTC-SETTING",
                     QualifiedName = "DiagnosticControlDTCSetting",
                     Description = "This represents an instance of the \"Control DTC Setting\" diagnostic service.",
                     RecommendedPackage = "DiagnosticControlDtcSettings",
                     BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                     LifeCycleStatus = "valid"
                  };

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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

               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor.PropertyDescriptors["DtcSettingClassRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticControlDtcSettingHelper.TypeDescriptor.PropertyDescriptors["DtcSettingParameter"]);
            }
            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the metamodel descriptor of the instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns the value of an attribute or element specified by its name.
      /// </summary>  
      /// <param name="propertyName">The name of the property.</param>  
      /// <param name="found">True, if the property was found.</param>  
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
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
         if (propertyName == "DtcSettingClassRef")
         {
            found = true;
            return DtcSettingClassRef;
         }
         if (propertyName == "DtcSettingParameter")
         {
            found = true;
            return DtcSettingParameter;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of an attribute or element specified by its name.
      /// </summary>  
      /// <param name="propertyName">The name of the property.</param>  
      /// <param name="value">The new value of the property.</param>  
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "AccessPermissionRef")
         {
            // Both reference properties are read-only by name; callers change their targets
            // through the returned objects instead.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticControlDtcSetting.AccessPermissionRef' is readonly.");
         }
         if (propertyName == "DtcSettingClassRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticControlDtcSetting.DtcSettingClassRef' is readonly.");
         }
         if (propertyName == "DtcSettingParameter")
         {
            // A non-string value clears the parameter and still passes through the setter's digit
            // check.
            DtcSettingParameter = value as string;
            return true;
         }
         return false;
      }


      /// <summary>
      /// Deletes a (child) object.
      /// <note type="note">
      /// Only M2 defined child objects can be deleted;
      /// otherwise an ArgumentOutOfRangeException will be thrown.
      /// </note>
      /// </summary>
      ///  <exception cref="T:System.ArgumentOutOfRangeException">If the object to be deleted was not found.</exception>
      /// <param name="objectToBeDeleted">The object to be deleted or <see langword="null"/>.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child first deletes all of its own children via the null argument, then is
            // marked deleted, so visitors skip it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            return;
         }
         // Object references and the parameter are not deletable children and end up here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the element's child elements to the given XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // References without a target path are not written, since the getters always create an
         // empty one.
         if ((AccessPermissionRef != null) && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            (AccessPermissionRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((DtcSettingClassRef != null) && !string.IsNullOrEmpty(DtcSettingClassRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DTC-SETTING-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
            (DtcSettingClassRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The field is tested instead of the property; an empty string is still written as an
         // empty element.
         if (_dtcSettingParameter != null)
         {
            xmlWriter.WriteStartElement("DTC-SETTING-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DtcSettingParameter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the element's child elements from a given XmlReader.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The elements are read in schema order; each step advances the reader so the next test
         // sees the following sibling.
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            // local element
            if (xmlReader.LocalName == "VARIATION-POINT")
            {
               // CreateVariationPoint already assigns the property; the assignment here stores the
               // same object again.
               VariationPoint = CreateVariationPoint();
               (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && // local element
               (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
               (AccessPermissionRef as IXmlFormat).ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && // local element
               (xmlReader.LocalName == "DTC-SETTING-CLASS-REF"))
            {
               (DtcSettingClassRef as IXmlFormat).ReadFromXml(xmlReader);
               xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-SETTING-PARAMETER")
            {
               // An empty element leaves the parameter unchanged; otherwise the reader moves to
               // the text node before reading content.
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  XmlFormatUtilities.CheckTextNode(xmlReader, this, "DTC-SETTING-PARAMETER");
                  DtcSettingParameter = xmlReader.ReadContentAsString();
               }
               // Moves past the end tag, or past the empty element itself.
               xmlReader.Read();
            }
         }
      }
   }
}
