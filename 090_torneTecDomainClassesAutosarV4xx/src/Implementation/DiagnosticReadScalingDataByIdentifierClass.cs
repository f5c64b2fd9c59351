/*
 * Models one diagnostic service class element with an optional variation point, an
 * access-permission reference that is created on first use, and an optional access-permission
 * validity value. The indexer, visitor traversal, reflective get/set by name, child deletion and
 * XML read/write each handle the inherited members first and this class's own members after them.
 * VariationPoint, AccessPermissionRef and AccessPermissionValidity appear in that order wherever
 * the code handles more than one of them. The static type descriptor lists the same three
 * properties for metadata-driven code. XML reading looks only at the reader's current node at each
 * step, so child elements must arrive in the order the writer emits them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DiagnosticReadScalingDataByIdentifierClass : 
      AutosarIdentifiableObject,
      IAutosarObject, 
      IAutosarObjectBase, 
      IComparable, 
      IXmlFormat, 
      IIdentifiable, 
      IAutosarReferrableObject, 
      IReferrable, 
      IMultilanguageReferrable, 
      IPackageableElement, 
      ICollectableElement, 
      IHasVariationPoint, 
      IDiagnosticServiceClass, 
      GalroDorElement, 
      IDiagnosticCommonElement, 
      IDiagnosticReadScalingDataByIdentifierClass, 
      GalroDorPackage_Element
   {
      #region Fields

      /// <summary>
      /// Held directly; the setter links any non-null point back to this object as its parent.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until AccessPermissionRef is first read, which creates it.
      /// </summary>
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

      #region Attributes

      private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
      /// <summary>
      /// Records whether _accessPermissionValidity holds an assigned value, because an enum field
      /// always holds some value and can't show "not set" by itself.
      /// </summary>
      private bool _hasAccessPermissionValidity;

      #endregion

      #endregion
            
      #region Constructors/Destructors

      public DiagnosticReadScalingDataByIdentifierClass()
      {
      }

      public DiagnosticReadScalingDataByIdentifierClass(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public DiagnosticReadScalingDataByIdentifierClass(string shortName)
         : base(shortName)
      {
      }

      #endregion

      #region IDiagnosticReadScalingDataByIdentifierClass interface properties

      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Assigning null only clears the field; a previously held point keeps its
            // ParentElement.
            if(value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #region Reference properties

      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            // Because of this lazy creation the getter never returns null, so the null checks on
            // it in AcceptVisitor and WriteElementsAsXml always pass.
            if (null == _accessPermissionRef)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      #endregion
      
      #region Attribute properties

      public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
      {
         get
         {
            // Reading before any assignment throws, so callers check HasAccessPermissionValidity
            // first, as GetPropertyValue and WriteElementsAsXml do.
            if(!HasAccessPermissionValidity)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticReadScalingDataByIdentifierClass.AccessPermissionValidity' failed. A value must be assigned first.");
            }
            return _accessPermissionValidity;
         }
         set 
         {
            _accessPermissionValidity = value;
            // Any assignment, including the enum's default value, marks the property as set.
            HasAccessPermissionValidity = true;
         }
      }

      public bool HasAccessPermissionValidity
      {
         get { return _hasAccessPermissionValidity; }
         // Setting false hides the stored value without resetting it; setting true exposes
         // whatever is stored, which is the enum default if nothing was assigned.
         set { _hasAccessPermissionValidity = value; }
      }

      #endregion

      #endregion

      #region Methods

      /// <summary>
      /// Searches owned sub-objects in a fixed order and returns the first non-null match, or null
      /// when none has the short name. Annotations is indexed without a null check. Among this
      /// class's own members only VariationPoint is searched; AccessPermissionRef is not.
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
               {
                  return referrable;
               }
            }
            if (AdminData != null)
            {
               referrable = AdminData[shortName];
               if (referrable != null)
               {
                  return referrable;
               }
            }
            if (Introduction != null)
            {
               referrable = Introduction[shortName];
               if (referrable != null)
               {
                  return referrable;
               }
            }
            referrable = Annotations[shortName];
            if (referrable != null)
            {
               return referrable;
            }
            if (VariationPoint != null)
            {
               referrable = VariationPoint[shortName];
               if (referrable != null)
               {
                  return referrable;
               }
            }
            
            return null;             
         }
      }
      
      /// <summary>
      /// Replaces any existing variation point with a new one from the factory; assigning it
      /// through the property sets its parent to this object.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }      
      #endregion
      #region IAutosarObjectBase members

      /// <summary>
      /// Depth-limited traversal. This object is visited at the caller's level, then CurrentLevel
      /// rises by one, and children are visited only while it stays at or below MaxLevel. Example:
      /// with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1 and no
      /// child is visited. A deleted object is skipped together with its whole subtree.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         visitor.CurrentLevel += 1;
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
            // Reading AccessPermissionRef creates the reference if it is absent, so a traversal
            // within the depth limit always reaches it.
            if (AccessPermissionRef != null)
            {
               AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
         }
         
         // Restoring the level lets the caller's next sibling be visited at the same depth as this
         // object.
         visitor.CurrentLevel -= 1;
      }
      #endregion

      #region Type descriptor

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Built on first access and reused from the static field afterwards.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticReadScalingDataByIdentifierClass));
               _typeDescriptor.XsdName = "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER-CLASS";
               _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifierClass";
               _typeDescriptor.Description = @"This meta-class contains attributes shared by all instances of the ""Read Scaling Data by Identifier"" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
               // These three names are the same strings that GetPropertyValue and SetPropertyValue
               // dispatch on.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion
      
      #region IAutosarObject members

      /// <summary>
      /// The base class answers first. found is true only for a name that this class or its base
      /// recognizes. An unset AccessPermissionValidity comes back as null with found true, which
      /// tells an unset optional value apart from an unknown name.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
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
         if (propertyName == "AccessPermissionValidity")
         {
            found = true;
            if(HasAccessPermissionValidity)
            {
               return AccessPermissionValidity;
            }
            else
            {
               return null;
            }
         }
         
         found = false;
         return null;      
      }
      
      /// <summary>
      /// Returns true when the name was handled and false when it is unknown, trying the base class
      /// first.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         
         if (propertyName == "VariationPoint")
         {
            // A value of another type becomes null through the as cast, which clears the variation
            // point instead of failing.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "AccessPermissionRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticReadScalingDataByIdentifierClass.AccessPermissionRef' is readonly.");
         }
         if (propertyName == "AccessPermissionValidity")
         {
            // Null marks the attribute unset and leaves the stored enum as it is. Any other value
            // is unboxed to the enum, so a value that can't be unboxed throws
            // InvalidCastException.
            if (null == value)
            {
               HasAccessPermissionValidity = false;
               return true;
            }
            else
            {
               AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
               return true;
            }
         }
         return false;
      }
      #endregion

      #region IAutosarObjectBase members

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The object's own children are deleted first, and it is flagged deleted so AcceptVisitor
         // skips it, before it is unlinked here.
         if(objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // With a null argument every branch runs and none returns until the VariationPoint
         // branch. With a non-null argument, the first member holding it is cleared and the method
         // returns. AccessPermissionRef and AccessPermissionValidity are never changed here.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // Reached only when no member holds the non-null argument.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat members
      
      /// <summary>
      /// Appends this class's child elements after the inherited ones, in the order
      /// ReadElementsFromXml reads them.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
      
         if(VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);            
            xmlWriter.WriteEndElement();
         }
         
         // The getter always yields a reference, so an empty or null TargetPath is what keeps an
         // unused reference out of the output.
         if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
         {
               xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
               AccessPermissionRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
         }
         if(HasAccessPermissionValidity)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names use underscores where the XML text uses hyphens; ReadElementsFromXml
            // reverses the swap.
            xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));            
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Each block checks only the current node. An element that appears out of order is not
      /// consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);         
           
         //Read VARIATION-POINT
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this line stores the same
            // object again.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Moves the reader on by one node so the next check can see the following element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
         {
            AccessPermissionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
         {
            // An empty ACCESS-PERMISSION-VALIDITY element leaves the property unset; the Read
            // below still steps past it.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
               DiagnosticAccessPermissionValidityEnum readValue;
               // Hyphens are turned back into underscores before parsing, so a token A-B is
               // matched against the enum name A_B. If TryParseEnum fails, the property stays
               // unset.
               if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out readValue, this, "AccessPermissionValidity"))
               {
                  AccessPermissionValidity = readValue;
               }            
            }
            // ReadContentAsString leaves the reader on the end tag, so this Read moves past the
            // element in both the empty and non-empty cases.
            xmlReader.Read();
         }   
      }
      #endregion
   }
}
