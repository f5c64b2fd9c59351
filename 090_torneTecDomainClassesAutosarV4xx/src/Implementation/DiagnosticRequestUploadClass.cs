/*
 * Models an AUTOSAR element that holds the shared settings of the "Request Upload" diagnostic
 * service. To the inherited identifiable data it adds an optional variation point, a lazily
 * created access-permission reference and an optional access-permission-validity enum. The same
 * properties are reached through several parallel paths: direct properties, name-based
 * GetPropertyValue and SetPropertyValue, the short-name indexer, visitor traversal, DeleteChild,
 * and XML write and read. The static TypeDescriptor lists the same three property names, so a new
 * property has to be added to every one of these paths together. XML reading expects these child
 * elements after the base class elements and in the order they are written.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Linq;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class DiagnosticRequestUploadClass : AutosarIdentifiableObject, IDiagnosticRequestUploadClass
   {
         
      public DiagnosticRequestUploadClass()
      {
      }
      
      public DiagnosticRequestUploadClass(IAutosarObjectBase parent) : 
         base(parent)
      {
      }
      
      public DiagnosticRequestUploadClass(string shortName) : 
         base(shortName)
      {
      }
      
      /// <summary>
      /// Backing field for the variation point; null means none is present, and every other member
      /// treats null as "skip".
      /// </summary>
      IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // A non-null variation point gets this object as its ParentElement. Assigning null
            // only clears the field and leaves the previously held object untouched.
            if ((value != null))
            {
               ((IAutosarObjectBase)(value)).ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Created on first read of AccessPermissionRef with this object as parent, so the property
      /// never returns null. Whether it actually points anywhere is decided by its TargetPath,
      /// which XML writing checks.
      /// </summary>
      IDiagnosticAccessPermissionObjectRef access_permission_reference;
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         get
         {
            if ((this.access_permission_reference == null))
            {
               this.access_permission_reference = new DiagnosticAccessPermissionObjectRef(this);
            }
            return this.access_permission_reference;
         }
      }
      
      /// <summary>
      /// Meaningful only while HasAccessPermissionValidity is true; clearing the flag does not
      /// reset this field.
      /// </summary>
      DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
      public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
      {
         get
         {
            // Reading an unset optional value throws instead of returning the enum default, so
            // callers check HasAccessPermissionValidity first, as GetPropertyValue does.
            if ((!this.HasAccessPermissionValidity))
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticRequestUploadClass.AccessPermissionValidity\' failed. A value must be assigned first.");
            }
            return this._accessPermissionValidity;
         }
         set
         {
            // Assigning any value, including the enum's zero value, marks the property as present.
            this._accessPermissionValidity = value;
            this.HasAccessPermissionValidity = true;
         }
      }

      /// <summary>
      /// Presence flag for the optional enum. Setting it to true directly exposes whatever the
      /// backing field last held, which is the enum's zero value if nothing was ever assigned.
      /// </summary>
      bool _hasAccessPermissionValidity;
      public bool HasAccessPermissionValidity
      {
         get
         {
            return this._hasAccessPermissionValidity;
         }
         set
         {
            this._hasAccessPermissionValidity = value;
         }
      }
      
      /// <summary>
      /// Finds a referrable child by short name by asking Desc, AdminData, Introduction,
      /// Annotations and VariationPoint in that order, and returns the first non-null hit. Null
      /// means no match. ShortNameFragments, LongName and AccessPermissionRef are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {            
             IAutosarReferrableObject result;
             if (Desc != null)
             {
                 result = ((IAutosarObject)Desc)[shortName];
                 if (result != null)
                     return result;
             }
             if (AdminData != null)
             {
                 result = ((IAutosarObject)AdminData)[shortName];
                 if (result != null)
                     return result;
             }
             if (Introduction != null)
             {
                 result = ((IAutosarObject)Introduction)[shortName];
                 if (result != null)
                     return result;
             }
             result = Annotations[shortName];
             if (result != null)
                 return result;
             if (VariationPoint != null)
             {
                 result = ((IAutosarObject)VariationPoint)[shortName];
                 if (result != null)
                     return result;
             }
             return null;
         }
      }

      /// <summary>
      /// Replaces any existing variation point with a new one from the V4xx factory. Going through
      /// the property setter makes this object its parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
      }

      /// <summary>
      /// A deleted object returns at once, so neither it nor its children are visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
             return;
         }

         // The object is reported before its children, which follow in declaration order with the
         // property name as role. Example: with CurrentLevel 0 and MaxLevel 0, this object is
         // visited and the level rises to 1. Since 1 exceeds 0, no children are visited, and the
         // level is brought back to 0 afterwards so siblings see the caller's level.
         visitor.Visit(this, role);

         // increment visitor's current inheritance level
         ++visitor.CurrentLevel;

         // continue traversing only if the maximum visitation level has not reached yet
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
               // continue traversing only if there are any objects to be visited
            if(this.ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.LongName != null)
            {
               ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.Desc != null)
            {
               ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.AdminData != null)
            {
               ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.Introduction != null)
            {
               ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.Annotations.Count > 0)
            {
               ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.VariationPoint != null)
            {
               ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            
            // continue traversing only if there are any objects to be visited
            if(this.AccessPermissionRef != null)
            {
               ((IAutosarObjectBase)(this.AccessPermissionRef)).AcceptVisitor(visitor, "AccessPermissionRef");
            }
         }

         // decrement visitor's current inheritance level
         --visitor.CurrentLevel;
      }
      
      /// <summary>
      /// Built on first access and then shared by all instances. The new modifier hides the base
      /// class's static descriptor, and GetTypeDescriptor returns this one, so callers holding a
      /// base reference still get it.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestUploadClass));
               _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-UPLOAD-CLASS";
               _typeDescriptor.QualifiedName = "DiagnosticRequestUploadClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Request Upload" +
                   "\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestUploadClassHelper.TypeDescriptor);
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
               // The three property descriptors are borrowed by name from the interface helpers,
               // so these names must match the strings handled in GetPropertyValue and
               // SetPropertyValue.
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
      
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so inherited property names take precedence over the
         // ones handled here.
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if(found)
         {
            return returnValue;
         }
         if ((propertyName == "VariationPoint"))
         {
            found = true;
            return this.VariationPoint;
         }
         if ((propertyName == "AccessPermissionRef"))
         {
            found = true;
            return this.AccessPermissionRef;
         }
         if ((propertyName == "AccessPermissionValidity"))
         {
            found = true;
            // An unset optional enum is reported as null instead of letting the getter throw.
            if (this.HasAccessPermissionValidity)
            {
               return this.AccessPermissionValidity;
            }
            return null;
         }
         // Unknown names leave found false and return null; callers use found to tell this apart
         // from a property that exists but holds null.
         found = false;
         return null;
      }
      
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Returns false only when neither the base class nor this class knows the name.
         if(base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if ((propertyName == "VariationPoint"))
         {
            // A value that is not an IVariationPoint becomes null through the as-cast, which
            // clears the variation point.
            this.VariationPoint = (value as IVariationPoint);
            return true;
         }
         if ((propertyName == "AccessPermissionRef"))
         {
            // The reference object itself cannot be replaced by name, only read.
            throw new AutosarArgumentOutOfRangeException("Object reference property \'DiagnosticRequestUploadClass.AccessPermissionRef\' is readonly.");
         }
         if ((propertyName == "AccessPermissionValidity"))
         {
            // Null marks the optional value as absent. Any non-null value must be a boxed
            // DiagnosticAccessPermissionValidityEnum, or the cast throws InvalidCastException.
            if ((value == null))
            {
               this.HasAccessPermissionValidity = false;
               return true;
            }
            this.AccessPermissionValidity = ((DiagnosticAccessPermissionValidityEnum)(value));
            return true;
         }
         return false;
      }
      
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object is first cleared of its own children by the recursive call with null
         // and flagged as deleted. It is then removed from whichever property holds it, and an
         // object held by none of them raises ArgumentOutOfRangeException.
         if( objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
            if( objectToBeDeleted != null) return;
         }
         if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, followed by these three in a fixed order that
         // ReadElementsFromXml depends on.
         base.WriteElementsAsXml(xmlWriter);
         if ((this.VariationPoint != null))
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The access-permission reference always exists once read, so whether it is written
         // depends on its TargetPath. An empty or null path leaves the element out.
         if (((this.AccessPermissionRef != null) 
                     && (!string.IsNullOrEmpty(((IAutosarObjectRef)(this.AccessPermissionRef)).TargetPath))))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)(this.AccessPermissionRef)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.HasAccessPermissionValidity)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names become XML text by replacing underscores with hyphens. For example, a
            // member named A_B is written as A-B, and reading reverses this.
            xmlWriter.WriteString(this.AccessPermissionValidity.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Each optional element is read only when the reader currently sits on it, so an element
         // that arrives out of the written order is not picked up here.
         if (((xmlReader.NodeType == XmlNodeType.Element) 
                     && (xmlReader.LocalName == "VARIATION-POINT")))
         {
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
            // Moves the reader past the child just read so the next check sees the following node.
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ACCESS-PERMISSION-REF")))
         {
            ((IXmlFormat)(this.AccessPermissionRef)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == XmlNodeType.Element) 
                     && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")))
         {
            // An empty element leaves the value unset; the Read below still moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
               DiagnosticAccessPermissionValidityEnum parsedEnum = default(DiagnosticAccessPermissionValidityEnum);

               // Hyphens are turned back into underscores before parsing. If parsing fails, the
               // property keeps its earlier state.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedEnum, this, "AccessPermissionValidity"))
               {
                  this.AccessPermissionValidity = parsedEnum;
               }
            }
            // Advances past the end tag, or past the empty element, to the next sibling node.
            xmlReader.Read();
         }
      }
   }
}
