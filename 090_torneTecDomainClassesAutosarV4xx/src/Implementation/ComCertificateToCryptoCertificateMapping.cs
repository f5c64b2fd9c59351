/*
 * Models a mapping element that ties a reference to a crypto stack certificate to a reference to a
 * crypto service certificate, with an optional variation point, inside a tree of AUTOSAR objects.
 * The two reference objects are created lazily by their getters and get this mapping as their
 * parent, while the variation point gets this mapping as its parent whenever it is assigned.
 * Generic access by property name, short-name lookup, deletion, visitor traversal and XML I/O each
 * handle the members inherited from the base class first and then the ones declared here. XML is
 * written and read in the fixed order VARIATION-POINT, CRYPTO-CERTIFICATE-REF,
 * CRYPTO-SERVICE-CERTIFICATE-REF, and reading only recognises elements in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Runtime.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// <para>Definition of the mapping between a certificate representing an Adaptive Platform Service Instance and it's Crypto Signature.</para><para>[ARTraceRefExt{TPS_MANI_02507}][ARTraceRefExt{TPS_MANI_01158}][ARTraceRefExt{TPS_MANI_02508}]</para>
   /// </summary>
   [DataContractAttribute()]
   public class ComCertificateToCryptoCertificateMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IComCertificateToCryptoCertificateMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element
   {
      #region Fields
      /// <summary>
      /// Optional variation point, null when absent; assign it through the VariationPoint property
      /// so the child's ParentElement is set.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until CryptoCertificateRef is first read, then holds the reference object
      /// created with this mapping as its parent.
      /// </summary>
      private ICryptoCertificateObjectRef _cryptoCertificateRef;
      /// <summary>
      /// Filled on the first read of CryptoServiceCertificateRef, in the same way as the field
      /// above.
      /// </summary>
      private ICryptoServiceCertificateObjectRef _cryptoServiceCertificateRef;

      #endregion

      #region Constructors

      /// <summary>
      /// The three constructors only forward to the base: no parent, a parent element, or an
      /// initial short name.
      /// </summary>
      public ComCertificateToCryptoCertificateMapping()
      : base()
      {
      }
      public ComCertificateToCryptoCertificateMapping(IAutosarObjectBase parent)
      : base(parent)
      {
      }
      public ComCertificateToCryptoCertificateMapping(string shortName)
      : base(shortName)
      {
      }


      #endregion

      #region IHasVariationPoint Members

      [DescriptionAttribute("Attached variation point, if given.")]
      [DisplayName("VariationPoint")]
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         // A non-null value gets this mapping as its ParentElement; assigning null clears the
         // field, and a replaced variation point is not changed here.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               _variationPoint.ParentElement = this;
            }
         }
      }

      #endregion
      #region IComCertificateToCryptoCertificateMapping Members

      [DescriptionAttribute("[BSW00435][BSW00440]\nReference to Crypto Certificate to be mapped")]
      [DisplayName("CryptoCertificateRef")]
      [TargetInterface("CryptoStack.CryptoCertificate")]
      public ICryptoCertificateObjectRef CryptoCertificateRef
      {
         get
         {
            // There is no setter, so this getter is the only place the field is filled, and any
            // read creates the object, including reads by the visitor, the XML writer and
            // GetPropertyValue.
            if (_cryptoCertificateRef == null)
            {
               _cryptoCertificateRef = new CryptoCertificateObjectRef(this);
            }
            return _cryptoCertificateRef;
         }
      }

      [DescriptionAttribute("Reference to Crypto Service Certificate  to be mapped")]
      [DisplayName("CryptoServiceCertificateRef")]
      [TargetInterface("AdaptiveModuleInstantiation.CryptoServiceCertificate")]
      public ICryptoServiceCertificateObjectRef CryptoServiceCertificateRef
      {
         get
         {
            if (_cryptoServiceCertificateRef == null)
            {
               _cryptoServiceCertificateRef = new CryptoServiceCertificateObjectRef(this);
            }
            return _cryptoServiceCertificateRef;
         }
      }

      #endregion

      #region this[shortname] property implementation

      /// <summary>
      /// Searches the children by short name in the order Desc, AdminData, Introduction,
      /// Annotations, VariationPoint and returns the first non-null hit, or null if none matches;
      /// the two reference objects are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject referrable;
            if (Desc != null)
            {
               referrable = Desc[shortName];
               if (referrable != null)
                  return referrable;
            }
            if (AdminData != null)
            {
               referrable = AdminData[shortName];
               if (referrable != null)
                  return referrable;
            }
            if (Introduction != null)
            {
               referrable = Introduction[shortName];
               if (referrable != null)
                  return referrable;
            }
            // Annotations is read without a null check, unlike the optional members above, as
            // AcceptVisitor and DeleteChild also do.
            referrable = Annotations[shortName];
            if (referrable != null)
               return referrable;
            if (VariationPoint != null)
            {
               referrable = VariationPoint[shortName];
               if (referrable != null)
                  return referrable;
            }
            return null;
         }
      }

      #endregion

      #region Direct child element creation

      /// <summary>
      /// Goes through the VariationPoint setter, so the new object gets its parent link and any
      /// previous variation point is replaced.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #endregion

      #region Visitor Pattern

      /// <summary>
      /// A deleted element is skipped together with all its children. The element itself is visited
      /// first, then the level goes up by one and each child is visited only while CurrentLevel is
      /// at most MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 only this mapping is
      /// visited, because the level becomes 1 before the first child check. The level is lowered
      /// again at the end, so the caller's level is unchanged afterwards.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;

         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0)
            {
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
            {
               LongName.AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
            {
               Desc.AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
            {
               AdminData.AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
            {
               Introduction.AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
            {
               Annotations.AcceptVisitor(visitor, "Annotations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Reading CryptoCertificateRef here creates the reference object if it does not exist
            // yet; the same holds for CryptoServiceCertificateRef below.
            if (CryptoCertificateRef != null)
            {
               CryptoCertificateRef.AcceptVisitor(visitor, "CryptoCertificateRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (CryptoServiceCertificateRef != null)
            {
               CryptoServiceCertificateRef.AcceptVisitor(visitor, "CryptoServiceCertificateRef");
            }
         }
         // Undoes the increment above so that siblings visited next see the same level as this
         // element.
         visitor.CurrentLevel--;
      }

      #endregion
      #region Implementation of ITypeDescriptorAccess interface

      /// <summary>
      /// Shared by all instances and built on the first read of TypeDescriptor; no lock is taken.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The XSD name is the element name for this type in the AUTOSAR schema. The base
               // descriptor links to the inherited properties, and the three property descriptors
               // are taken by name from the interface helpers, not built here.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ComCertificateToCryptoCertificateMapping));
               _typeDescriptor.XsdName = "COM-CERTIFICATE-TO-CRYPTO-CERTIFICATE-MAPPING";
               _typeDescriptor.QualifiedName = "ComCertificateToCryptoCertificateMapping";
               _typeDescriptor.Description = "This meta-class maps the CryptoServiceCertificate defined in AdaptiveModuleInstantiation (see [ARTraceRefExt{TPS_MANI_01458}]) to the Crypto Certificate defined in the Crypto Stack.";
               _typeDescriptor.RecommendedPackage = "FCInteractions";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IComCertificateToCryptoCertificateMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IComCertificateToCryptoCertificateMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoCertificateRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IComCertificateToCryptoCertificateMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceCertificateRef"]);

            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion
      #region Implementation of IAutosarObjectBase interface

      /// <summary>
      /// The base class resolves inherited names first, and only unknown names reach the switch.
      /// VariationPoint returns the field directly. The reference names go through their getters,
      /// so asking for them creates the objects. Any other name sets found to false and returns
      /// null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;

         switch (propertyName)
         {
            case "VariationPoint":
               found = true;
               return _variationPoint;
            case "CryptoCertificateRef":
               found = true;
               return this.CryptoCertificateRef;
            case "CryptoServiceCertificateRef":
               found = true;
               return this.CryptoServiceCertificateRef;
            default:
               found = false;
               return null;
         }

      }

      /// <summary>
      /// Returns true when either the base or this switch handled the name, and false for unknown
      /// names. VariationPoint is set through its property, so a value that is not an
      /// IVariationPoint becomes null through the as cast. The reference properties have no setter,
      /// so naming them throws.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         switch (propertyName)
         {
            case "VariationPoint":
               VariationPoint = value as IVariationPoint;
               break;
            case "CryptoCertificateRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'ComCertificateToCryptoCertificateMapping.CryptoCertificateRef' is readonly.");
            case "CryptoServiceCertificateRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'ComCertificateToCryptoCertificateMapping.CryptoServiceCertificateRef' is readonly.");
            default:
               return false;
         }
         return true;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before the target is unlinked, its own children are deleted by calling
         // DeleteChild(null) on it, and the target is marked as deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a null argument no block returns early, so every member below is cleared in turn
         // and the last block clears VariationPoint without throwing. With a non-null argument,
         // the first member that holds it is cleared and the method returns.
         if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // LongName, Desc, AdminData, Introduction and VariationPoint are matched by reference
         // identity, while the two collections are matched through Contains.
         if ((objectToBeDeleted == null) || ReferenceEquals(LongName, objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || ReferenceEquals(Desc, objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || ReferenceEquals(AdminData, objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || ReferenceEquals(Introduction, objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // The two reference objects are not among the members checked above, so passing one of
         // them, like any other non-child, reaches the exception.
         if ((objectToBeDeleted == null) || ReferenceEquals(VariationPoint, objectToBeDeleted))
         {
            VariationPoint = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion

      #region AUTOSAR schema I/O implementation

      /// <summary>
      /// Base elements are written first, then the members declared here in schema order. A
      /// reference is written only when its TargetPath is non-empty, so a reference object that
      /// exists but has no target produces no element.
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
         // Reading CryptoCertificateRef creates the object if it is missing, so only the
         // TargetPath test decides whether the element is written.
         if ((CryptoCertificateRef != null) && !string.IsNullOrEmpty(CryptoCertificateRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
            CryptoCertificateRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((CryptoServiceCertificateRef != null) && !string.IsNullOrEmpty(CryptoServiceCertificateRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CRYPTO-SERVICE-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
            CryptoServiceCertificateRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// After the base has consumed its elements, each optional element is checked exactly once,
      /// in the same order the writer uses. An element that appears out of that order is not
      /// matched here and is left to the caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // CreateVariationPoint has already assigned the property, so this assignment sets the
            // same object a second time through the setter.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // After each child has read its content, the reader is moved one node on so that the
            // next check looks at the following sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRYPTO-CERTIFICATE-REF"))
         {
            // The getter supplies an existing or newly created reference object, which fills
            // itself from the current element.
            CryptoCertificateRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRYPTO-SERVICE-CERTIFICATE-REF"))
         {
            CryptoServiceCertificateRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion
   }

}
