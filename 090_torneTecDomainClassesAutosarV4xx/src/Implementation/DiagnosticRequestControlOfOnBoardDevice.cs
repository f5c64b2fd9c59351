using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to model an instance of the OBD mode 0x08 service.
   /// </summary>
   public class DiagnosticRequestControlOfOnBoardDevice : AutosarIdentifiableObject, IDiagnosticRequestControlOfOnBoardDevice
   {
      #region Fields

      IVariationPoint _variationPoint;

      IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

      IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef _requestControlOfOnBoardDeviceClassRef;

      IDiagnosticTestRoutineIdentifierObjectRef _testIdRef;

      #endregion

      #region Constructors

      /// <summary>
      /// Default c'tor
      /// </summary>
      public DiagnosticRequestControlOfOnBoardDevice()
      {
      }

      /// <summary>
      /// C'tor with the parent element
      /// </summary>
      public DiagnosticRequestControlOfOnBoardDevice(IAutosarObjectBase parent) :
         base(parent)
      {
      }

      /// <summary>
      /// The name parameter is the name in the sense of manipulating the package structure of the 
      /// model. A new created AUTOSAR element has no short name until the method AssignName is called.
      /// The shortName is used to build up the part after the last slash in the AUTOSAR path of the 
      /// AutosarIdentifiableObject.
      /// </summary>
      /// <param name="shortName">name in the sense of manipulating the package structure</param>
      public DiagnosticRequestControlOfOnBoardDevice(string shortName) : base(shortName) {}

      #endregion

      #region Instance Methods
      /// <summary>
      /// The variation point of this element; setting it makes this element its parent.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get {return this._variationPoint;}
         set 
         {
            // Null clears the variation point without touching the previous instance; its
            // ParentElement still points here.
            this._variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Creates the object VariationPoint
      /// </summary>
      /// <returns>created VariationPoint</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point through the setter, so the new instance gets this
         // element as its parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      /// <summary>
      /// Reference to the access permission; created on first access.
      /// </summary>
      public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
      {
         // Created lazily with this element as owner, so every reader (visitor, property lookup,
         // XML writer) sees a non-null reference. Touching the property is enough to allocate it.
         get 
         {
            if (this._accessPermissionRef == null)
            {
               this._accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return this._accessPermissionRef;
         }
      }
      /// <summary>
      /// Reference to the request control of on-board device class; created on first access.
      /// </summary>
      public IDiagnosticRequestControlOfOnBoardDeviceClassObjectRef RequestControlOfOnBoardDeviceClassRef
      {
         get 
         {
            if (this._requestControlOfOnBoardDeviceClassRef == null)
            {
               this._requestControlOfOnBoardDeviceClassRef = new DiagnosticRequestControlOfOnBoardDeviceClassObjectRef(this);
            }
            return this._requestControlOfOnBoardDeviceClassRef;
         }
      }
      /// <summary>
      /// Reference to the test routine identifier; created on first access.
      /// </summary>
      public IDiagnosticTestRoutineIdentifierObjectRef TestIdRef
      {
         get 
         {
            if (this._testIdRef == null)
            {
               this._testIdRef = new DiagnosticTestRoutineIdentifierObjectRef(this);
            }
            return this._testIdRef;
         }
      }
   	   /// <summary>
      	/// This is a specialized indexer that retrieves a child from a named parent role.
   	   /// </summary>
   	   /// <remarks>
   	   /// This indexer finds a child by searching all the 1..1 and 0..1 parent roles. The child with the given name is
   	   /// returned as a result. If a role or a child is not found, <c>null</c> is returned. The following pattern has been
   	   /// implemented:
   	   /// <code>
   	   /// Ascendant a = this[RoleName,ShortName];
   	   /// if (RoleName1 != null)
   	   /// {
   	   /// return RoleName1[ShortName1];
   	   /// }
   	   /// if (RoleName2 != null)
   	   /// {
   	   /// return RoleName2[ShortName2];
   	   /// }
   	   /// return null;
   	   /// </code>
   	   /// </remarks>
   	   /// <param name="shortName">This parameter contains a right-hand side denotation, that means the short name of
   		/// the child.</param>
   	   /// <returns>This method navigates a named reference. If a role or a child is not found, <c>null</c> is returned.</returns>
   	   public override IAutosarReferrableObject this[string shortName]
   	   {
   	      get
   	      {
   	         IAutosarReferrableObject result;

               // Searches the 0..1 children in a fixed order and returns the first match, so a
               // short name found in Desc hides one of the same name further down. The references
               // are not searched.
               if (this.Desc != null)
   	         {
   	            result = this.Desc[shortName];
   	            if (result != null) 
   	            {
   	               return result;
   	            }
   	         }

               if (this.AdminData != null)
   	         {
   	            result = this.AdminData[shortName];
   	            if (result != null) 
   	            {
   	               return result;
   	            }
   	         }

               if (this.Introduction != null)
   	         {
   	            result = this.Introduction[shortName];
   	            if (result != null) 
   	            {
   	               return result;
   	            }
   	         }

               // Annotations is used without a null check, unlike the other children, so it is
               // expected never to be null.
               result = this.Annotations[shortName];
   	         if (result != null) 
   	         {
   	            return result;
   	         }

               if (this.VariationPoint != null)
   	         {
   	            result = this.VariationPoint[shortName];
   	            if (result != null) 
   	            {
   	               return result;
   	            }
   	         }

            return null;
   	      }
   	   }

      #region Visitor Support
      /// <summary>
      /// This method implements visitor pattern. It calls the visitor to visit the current
      /// object and forwards the visitor to all non-derived aggregated objects.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element and its subtree are skipped entirely, and CurrentLevel is left
         // unchanged.
         if (this.IsDeleted)
         {
            return;
         }
         // Visitor for the current object
         visitor.Visit((DiagnosticRequestControlOfOnBoardDevice)this, role);
         
         // Children are visited one level deeper; each child is visited only while CurrentLevel
         // does not exceed MaxLevel. For example, with MaxLevel 0 the visitor sees only this
         // element, and with MaxLevel 1 it also sees the direct children.
         visitor.CurrentLevel++;

               // Send visitor to aggregated object
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.ShortNameFragments.Count > 0)
                  {
                     this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel)
               {
                  if (this.LongName != null)
                  {
                     this.LongName.AcceptVisitor(visitor, "LongName");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel)
               {
                  if (this.Desc != null)
                  {
                     this.Desc.AcceptVisitor(visitor, "Desc");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel)
               {
                  if (this.AdminData != null)
                  {
                     this.AdminData.AcceptVisitor(visitor, "AdminData");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel)
               {
                  if (this.Introduction != null)
                  {
                     this.Introduction.AcceptVisitor(visitor, "Introduction");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.Annotations.Count > 0)
                  {
                     this.Annotations.AcceptVisitor(visitor, "Annotations");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.VariationPoint != null)
                  {
                     this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                  }
               }
               // The reference getters create the reference on demand, so these null checks always
               // pass and visiting also allocates all three references.
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.AccessPermissionRef != null)
                  {
                     this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.RequestControlOfOnBoardDeviceClassRef != null)
                  {
                     this.RequestControlOfOnBoardDeviceClassRef.AcceptVisitor(visitor, "RequestControlOfOnBoardDeviceClassRef");
                  }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel) 
               { 
                  if (this.TestIdRef != null)
                  {
                     this.TestIdRef.AcceptVisitor(visitor, "TestIdRef");
                  }
               }

         // Restores the level so that siblings visited after this element are checked against the
         // same depth.
         visitor.CurrentLevel--;
      }
      #endregion

      #region Metaclass utilities
      /// <summary>
      /// Built on first use and cached for the lifetime of the process. The null check and the
      /// build are not synchronized, so two threads may each build a descriptor.
      /// </summary>
      static ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Retrieves a new TypeDescriptor for this metaclass.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor 
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestControlOfOnBoardDevice));
               _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE";
               _typeDescriptor.QualifiedName = "DiagnosticRequestControlOfOnBoardDevice";
               _typeDescriptor.Description = @"This meta-class represents the ability to model an instance of the OBD mode 0x08 service.";
               _typeDescriptor.RecommendedPackage = "DiagnosticRequestControlOfOnBoardDevices";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // TypeDescriptor: DiagnosticRequestControlOfOnBoardDevice

               // Directly realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor);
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
               // PropertyDescriptors
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               // The property descriptors are taken from the interface helpers that declare them,
               // so their names must match the cases in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor.PropertyDescriptors["RequestControlOfOnBoardDeviceClassRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceHelper.TypeDescriptor.PropertyDescriptors["TestIdRef"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Retrieves the TypeDescriptor for this instance
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of a property specified by name.
      /// </summary>
      /// <param name="propertyName">Name of the property to retrieve.</param>
      /// <param name="found">The value is <c>true</c> when the property was found, otherwise <c>false</c>.</param>
      /// <returns>The value of the property, or <c>null</c> if it was not found.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // call parent first
         object result = base.GetPropertyValue(propertyName,ref found);
         // Inherited properties are resolved by the base class, so a property name declared there
         // takes precedence over the cases below.
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
         
            case "VariationPoint":
               found = true;
               return this.VariationPoint;

            case "AccessPermissionRef":
               found = true;
               return this.AccessPermissionRef;

            case "RequestControlOfOnBoardDeviceClassRef":
               found = true;
               return this.RequestControlOfOnBoardDeviceClassRef;

            case "TestIdRef":
               found = true;
               return this.TestIdRef;

            default:
               found = false;
               return null;
         }
      }

      /// <summary>
      /// Sets the value of a property specified by name.
      /// </summary>
      /// <param name="propertyName">Name of the property to set.</param>
      /// <param name="value">The value is of type <c>object</c> and must be reinterpreted depending on the actual property.</param>
      /// <returns>The return value is true, if the property is handled in this function, otherwise false. Read-only reference properties throw.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // call parent first
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
         
            case "VariationPoint":
               // A value of any other type becomes null through the cast and clears the variation
               // point, yet the call still reports success.
               this.VariationPoint = value as IVariationPoint;
               return true;

            case "AccessPermissionRef":
               // The references can only be changed through the reference objects themselves,
               // never replaced, so any attempt to set them throws instead of returning false.
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticRequestControlOfOnBoardDevice.AccessPermissionRef' is readonly.");

            case "RequestControlOfOnBoardDeviceClassRef":
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticRequestControlOfOnBoardDevice.RequestControlOfOnBoardDeviceClassRef' is readonly.");

            case "TestIdRef":
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticRequestControlOfOnBoardDevice.TestIdRef' is readonly.");

            default:
               return false;
         }
      }

      /// <summary>
      /// Deletes the given child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Deletes the whole subtree of the child first, using a null argument, and then marks
            // the child itself as deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
         {
            this.VariationPoint = null;
         }
         else
         {
            // Thrown after the child has already been marked deleted above, so a failed call still
            // leaves the object flagged.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
	   }
    #endregion
      #endregion

      #region Implementation of IXmlFormat
      /// <summary>
      /// Writes a text that represents current state of the element as 
      /// serialized in the AUTOSAR schema xml format.
      /// </summary>
      /// <param name="xmlWriter">The text is written to this writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Write aggregated and direct referenced objects.
   	   base.WriteElementsAsXml(xmlWriter);

         // The order of these elements must match the order in which ReadElementsFromXml expects
         // them, or a round trip drops the elements that come out of order.
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The getter never returns null, so this check always passes; a reference is written only
         // when its target path is non-empty, so a reference that was created only by reading the
         // property leaves no element behind.
         if (this.AccessPermissionRef != null)
         {
            if (!string.IsNullOrEmpty(AccessPermissionRef.TargetPath)) 
            { 
               xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
               this.AccessPermissionRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (this.RequestControlOfOnBoardDeviceClassRef != null)
         {
            if (!string.IsNullOrEmpty(RequestControlOfOnBoardDeviceClassRef.TargetPath)) 
            { 
               xmlWriter.WriteStartElement("REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
               this.RequestControlOfOnBoardDeviceClassRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (this.TestIdRef != null)
         {
            if (!string.IsNullOrEmpty(TestIdRef.TargetPath)) 
            { 
               xmlWriter.WriteStartElement("TEST-ID-REF", XmlFormatHelpers.ArNamespaceUrl);
               this.TestIdRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      /// <summary>
      /// Reads a text that represents current state of the element as 
      /// serialized in the AUTOSAR schema xml format.
      /// </summary>
      /// <param name="xmlReader">The text is read from this reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base reads the inherited elements first and leaves the reader on the next unread
         // element, so these blocks must follow it. Each block consumes its element only when the
         // local name matches, so the elements are accepted only in this order: VARIATION-POINT,
         // ACCESS-PERMISSION-REF, REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF, TEST-ID-REF. An
         // element out of order is left unread for the caller.
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element )
         {
            if (xmlReader.LocalName == "VARIATION-POINT")
            {
               // CreateVariationPoint already assigns the property and sets its parent to this
               // element, so the assignment here only sets the same instance again.
               this.VariationPoint = this.CreateVariationPoint();
               this.VariationPoint.ReadFromXml(xmlReader);
               // Moves past the end of the consumed element so the next check sees the following
               // sibling.
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
               // The getter creates the reference on first access, so no null check is needed
               // before reading into it.
               this.AccessPermissionRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS-REF")
            {
               this.RequestControlOfOnBoardDeviceClassRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "TEST-ID-REF")
            {
               this.TestIdRef.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
      }

      #endregion
   }
}
