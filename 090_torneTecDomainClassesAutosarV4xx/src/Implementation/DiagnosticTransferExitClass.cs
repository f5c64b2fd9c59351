/*
 * Models one "Transfer Exit" diagnostic service class element: an identifiable object that adds an
 * optional variation point, a lazily created access-permission reference, and an optional validity
 * enum guarded by a has-value flag. Generic tools reach these through the type descriptor and the
 * name-keyed GetPropertyValue/SetPropertyValue pair, which always let the base class try the name
 * first and only then handle the three own properties. The indexer, the visitor walk and
 * DeleteChild each handle the inherited children before the own ones. XML writing and reading also
 * run after the base class and use one fixed order, VARIATION-POINT, ACCESS-PERMISSION-REF,
 * ACCESS-PERMISSION-VALIDITY, and reading checks each element once in that order, so it expects
 * them in that order.
 */
using System;
using System.Xml;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Class DiagnosticTransferExitClass

   #region Class Description
   /// <summary>
   /// <para /><para />
   /// <b>Meta description:</b><br />This meta-class contains attributes shared by all instances of the "Transfer Exit" diagnostic service.
   /// <para /><para /><b>Recommended package:</b> DiagnosticMemoryByAdresss<para /><para /><b>Life Cycle State:</b> valid
   /// </summary>
   #endregion
   [Serializable()]
   public class DiagnosticTransferExitClass : AutosarIdentifiableObject, IDiagnosticTransferExitClass
	{
		#region Members

      /// <summary>
      /// Set only through the VariationPoint property, which also makes this object the point's
      /// parent; like the other fields, it is excluded from binary serialization.
      /// </summary>
      [NonSerialized()]
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Stays null until AccessPermissionRef is first read, which creates it.
      /// </summary>
      [NonSerialized()]
      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

      /// <summary>
      /// Meaningful only while _hasAccessPermissionValidity is true; otherwise it holds the enum's
      /// default or a stale earlier value.
      /// </summary>
      [NonSerialized()]
      private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;

      [NonSerialized()]
      private bool _hasAccessPermissionValidity = false;

      /// <summary>
      /// Shared by all instances and filled once, on the first read of TypeDescriptor.
      /// </summary>
      [NonSerialized()]
      private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public DiagnosticTransferExitClass()
		{
		}
		
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Parent element.</param>
      public DiagnosticTransferExitClass(IAutosarObjectBase parent)
         : base(parent)
		{
		}

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="shortName">ShortName of the object.</param>
      public DiagnosticTransferExitClass(string shortName)
         : base(shortName)
		{
		}

		#endregion

		#region Properties

      public IVariationPoint VariationPoint 
      { 
         get { return _variationPoint; }
         // Assigning a point re-parents it to this object; assigning null only clears the field
         // and leaves the old point's ParentElement untouched.
         set 
         { 
            _variationPoint = value; 
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         // Never returns null: the first read creates an empty reference owned by this object, so
         // callers fill it in place, and there is no setter.
         get
         {
            if ( _accessPermissionRef == null )
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            
            return _accessPermissionRef;
         }
      }

      public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity 
      { 
         // Reading before any value is set throws AutosarPropertyValueNotSetException; the setter
         // also turns HasAccessPermissionValidity on.
         get
         {
            if ( HasAccessPermissionValidity == false )
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTransferExitClass.AccessPermissionValidity' failed. A value must be assigned first.");
            }
            
            return _accessPermissionValidity;
         }
         set 
         { 
            _accessPermissionValidity = value; 
            HasAccessPermissionValidity = true; 
         }
      }

      /// <summary>
      /// Indicates whether property 'AccessPermissionValidity' has been set.
      /// </summary>
      public bool HasAccessPermissionValidity 
      { 
         get { return _hasAccessPermissionValidity; }
         // Setting false is how the value is cleared: the getter, the XML writer and
         // GetPropertyValue then treat it as unset, while the stored enum is kept.
         set { _hasAccessPermissionValidity = value; }
      }


            /// <summary>
      /// Returns the element with the passed short name, searched in all sub-elements, including its own.
      /// <para /><para />This implementation looks only for owned objects, therefore all objects that are referenced by references are excluded.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Returns the first non-null hit from Desc, AdminData, Introduction, Annotations and
            // VariationPoint, in that order; AccessPermissionRef is not searched, and null is
            // returned when nothing matches.
            IAutosarReferrableObject foundObject;

            if (Desc != null)
            {
               foundObject = Desc[shortName];
               if (foundObject != null)
                  return foundObject;
            }

            if (AdminData != null)
            {
               foundObject = AdminData[shortName];
               if (foundObject != null)
                  return foundObject;
            }

            if (Introduction != null)
            {
               foundObject = Introduction[shortName];
               if (foundObject != null)
                  return foundObject;
            }

            foundObject = this.Annotations[shortName];
            if (foundObject != null)
               return foundObject;

            if (VariationPoint != null)
            {
               foundObject = VariationPoint[shortName];
               if (foundObject != null)
                  return foundObject;
            }

            return null;
         }
      }
      #endregion

		#region Methods
		
        /// <summary>
        /// Factory method that creates an instance of interface type VariationPoint as defined in DomainClassFactory class .
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property gives the new point this object as parent and
            // replaces any existing point.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
         {
            // Deleted objects are skipped together with their whole subtree.
            if (IsDeleted)
            {
               return;
            }
            
            visitor.Visit(this, role:role);
            // All children are visited one level deeper; with MaxLevel 0 and CurrentLevel 0, the
            // level becomes 1, every check below fails, and only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (ShortNameFragments.Count > 0)
               {
                  ShortNameFragments.AcceptVisitor(visitor, role:"ShortNameFragments");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (this.LongName != null)
               {
                  this.LongName.AcceptVisitor(visitor, role:"LongName");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (this.Desc != null)
               {
                  this.Desc.AcceptVisitor(visitor, role:"Desc");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (this.AdminData != null)
               {
                  this.AdminData.AcceptVisitor(visitor, role:"AdminData");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (this.Introduction != null)
               {
                  this.Introduction.AcceptVisitor(visitor, role:"Introduction");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (Annotations.Count > 0)
               {
                  Annotations.AcceptVisitor(visitor, role:"Annotations");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               if (VariationPoint != null)
               {
                  VariationPoint.AcceptVisitor(visitor, role:"VariationPoint");
               }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
               // The getter never returns null, so this test always passes, and visiting creates
               // the reference if it did not exist yet.
               if (this.AccessPermissionRef != null)
               {
                  this.AccessPermissionRef.AcceptVisitor(visitor, role:"AccessPermissionRef");
               }
            }
            // Restores the level so the parent's next sibling visit starts at the same depth.
            visitor.CurrentLevel--;
         }

		#endregion

      #region TypeDescriptor

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The base descriptor supplies the inherited properties; only the three own properties
            // are added here, reusing the descriptors of the interface helpers that declare them.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticTransferExitClass));
               _typeDescriptor.XsdName = "DIAGNOSTIC-TRANSFER-EXIT-CLASS";
               _typeDescriptor.QualifiedName = "DiagnosticTransferExitClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Transfer Exit\" diagnostic service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTransferExitClassHelper.TypeDescriptor);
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
         // The base class gets the first chance; found tells the caller whether the name was known
         // at all.
         object baseValue = base.GetPropertyValue (propertyName, ref found);
         if (found == true)
         {
            return baseValue;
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
               // An unset validity yields null with found true, rather than letting the getter
               // throw; an unknown name yields null with found false.
               if (HasAccessPermissionValidity == true)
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
      
      public override bool SetPropertyValue (string propertyName, object value)
      {
         // Inherited property names are handled by the base class, and the switch sees only names
         // it rejected.
         if (base.SetPropertyValue(propertyName, value) == true)
            return true;
         switch (propertyName)
         {
            case "VariationPoint":
               // A value that is not an IVariationPoint becomes null through the as-cast and so
               // clears the point.
               VariationPoint = value as IVariationPoint;
               return true;
            
            case "AccessPermissionRef":
               // The reference object can only be changed in place through the AccessPermissionRef
               // getter.
               throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticTransferExitClass.AccessPermissionRef' is readonly.");
            
            case "AccessPermissionValidity":
               // Null clears the flag without touching the stored enum; any other value must unbox
               // to the enum, or the cast throws InvalidCastException.
               if(value == null)
               {
                  this.HasAccessPermissionValidity = false;
                  return true;
               }
               AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
               return true;
         }
         // False tells the caller that neither this class nor its base knows the name.
         return false;
      }
      #endregion
      
      #region Delete methods
      /// <summary>
      /// If the parameter is a child object of this instance, delete the child.
      /// This operation allows to delete iValues of aggregations with multiplicities zero to n or zero to one for an instance.
      /// If the object to be deleted is referenced anywhere, the reference is deleted as well.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before being detached, the child first clears its own children and is marked deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // For a null argument, this last branch ends the method without throwing.
         if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
         {
            this.VariationPoint = null;
         }
         else
         {
            // Reached only by a non-null argument that matched none of the children above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion

      #region Xml (de)serialization

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Inherited elements are written first, and the order below must stay in line with
         // ReadElementsFromXml.
         base.WriteElementsAsXml(xmlWriter);
         
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An untouched lazily created reference has no target path, so it produces no element.
         if (AccessPermissionRef != null && string.IsNullOrEmpty(AccessPermissionRef.TargetPath) == false)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasAccessPermissionValidity)
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML uses hyphens; a member A_B is
            // written as "A-B".
            xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base call the reader is expected on the next own element, if there is one.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores the new point in the property, so this
            // assignment sets the same object again.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            // Moves the reader on before the next element name is checked.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
         {
            ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
         {
            // An empty element leaves the validity unset, and the Read below steps past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
               DiagnosticAccessPermissionValidityEnum accessPermissionValidity;
               // Turns hyphens back into underscores before parsing; if parsing fails, the
               // property stays unset.
               if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out accessPermissionValidity, (IAutosarObjectBase)(this), "AccessPermissionValidity"))
               {
                  AccessPermissionValidity = accessPermissionValidity;
               }
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
   #endregion
}
