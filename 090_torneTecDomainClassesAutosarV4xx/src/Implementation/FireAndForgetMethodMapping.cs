using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Mapping of a Fire&amp;Forget Method that is located in a 
   /// ServiceInterface to a VariableDataPrototype 
   /// in a SenderReceiverInterface or to a Trigger in a 
   /// TriggerInterface.
   /// </summary>
   [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "mapping", Justification = "Autosar naming convention")]
   [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Insert", Justification = "Autosar naming convention")]
   [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Service", Justification = "Autosar naming convention")]
   [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Sender", Justification = "Autosar naming convention")]
   public class FireAndForgetMethodMapping : AutosarIdentifiableObject, IFireAndForgetMethodMapping
   {
      #region Fields

      /// <summary>
      /// Is referring to a data element that must be part of the 
      /// referred SenderReceiverInterface.  This reference is
      /// optional in case the interface of the Method in the mapping
      /// is in a trigger interface.
      /// </summary>
      private IVariableDataPrototypeObjectRef _dataElementRef;

      /// <summary>
      /// Operation of the service interface that this mapping maps; created on first read of
      /// MethodRef.
      /// </summary>
      private IClientServerOperationObjectRef _methodRef;

      /// <summary>
      /// Trigger target, used when the method is mapped to a trigger instead of a data element;
      /// created on first read of TriggerRef.
      /// </summary>
      private ITriggerObjectRef _triggerRef;

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="FireAndForgetMethodMapping"/> class.
      /// </summary>
      public FireAndForgetMethodMapping()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="FireAndForgetMethodMapping"/> class.
      /// </summary>
      /// <param name="parent">The parent of this object.</param>
      public FireAndForgetMethodMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="FireAndForgetMethodMapping"/> class.
      /// </summary>
      /// <param name="shortName">Short name of the new object.</param>
      public FireAndForgetMethodMapping(string shortName)
         : base(shortName)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Is referring to a data element that must be part of the 
      /// referred SenderReceiverInterface. This reference is optional 
      /// in case the interface of the Method in the mapping is in a 
      /// trigger interface.
      /// </summary>
      public IVariableDataPrototypeObjectRef DataElementRef
      {
         get
         {
            // Created lazily so the getter never returns null; an unset reference is one whose
            // TargetPath is empty, not a null property.
            if (_dataElementRef == null)
            {
               _dataElementRef = new VariableDataPrototypeObjectRef(this);
            }

            return _dataElementRef;
         }
      }

      /// <summary>
      /// Is referring to a ServiceInterface operation that must be part of the 
      /// Port Interface referenced by all referenced R-Ports.
      /// Which must be identical to the Port Interface referenced by all of
      /// the referenced P-Ports.
      /// </summary>
      public IClientServerOperationObjectRef MethodRef
      {
         get
         {
            // Same lazy creation as DataElementRef: callers can set the target path without first
            // assigning a reference object.
            if (_methodRef == null)
            {
               _methodRef = new ClientServerOperationObjectRef(this);
            }

            return _methodRef;
         }
      }

      /// <summary>
      /// Is referring to the trigger that must be part of the Port Interface 
      /// referenced by all referenced R-Ports.
      /// Which must be identical to the Port Interface referenced by all of 
      /// the referenced P-Ports.
      /// </summary>
      public ITriggerObjectRef TriggerRef
      {
         get
         {
            // Same lazy creation; reading this property always allocates a reference object, even
            // if it is never filled.
            if (_triggerRef == null)
            {
               _triggerRef = new TriggerObjectRef(this);
            }

            return _triggerRef;
         }
      }

      #endregion

      #region Overridden Properties

      /// <summary>
      /// Gets the referrable sub element with the given short name.
      /// </summary>
      /// <param name="shortName">Short name of the referenced referrable object.</param>
      /// <returns>The referenced referrable object. This extended version returns 
      /// also the opposite ref of an object ref.
      /// </returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundChild;

            // Children are searched in a fixed order (Desc, AdminData, Introduction, Annotations)
            // and the first hit wins, so a duplicate short name deeper in the list is hidden.
            if (Desc != null)
            {
               foundChild = ((IAutosarObject)Desc)[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }

            if (AdminData != null)
            {
               foundChild = ((IAutosarObject)AdminData)[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }

            if (Introduction != null)
            {
               foundChild = ((IAutosarObject)Introduction)[shortName];
               if (foundChild != null)
               {
                  return foundChild;
               }
            }

            // Annotations is used without a null check, so the collection is expected to exist
            // whenever the object does.
            foundChild = Annotations[shortName];
            if (foundChild != null)
            {
               return foundChild;
            }

            return null;
         }
      }

      #endregion

      #region Overridden Methods

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">Informal description of the relationship between this 
      /// object and its parent.</param>
      [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Accept", Justification = "Design pattern")]
      [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Vistor design pattern")]
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and everything below it is skipped, so visitors never see children
         // that were removed from the model.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         // The level is raised before the children and lowered at the end; each child is visited
         // only while CurrentLevel stays within MaxLevel. With MaxLevel 0 only this object itself
         // is visited.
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
         // The three reference getters create their objects on demand, so these null checks are
         // always true and every reference is visited, even when it has no target.
         if (visitor.CurrentLevel <= visitor.MaxLevel && DataElementRef != null)
         {
            DataElementRef.AcceptVisitor(visitor, "DataElementRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
         {
            MethodRef.AcceptVisitor(visitor, "MethodRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TriggerRef != null)
         {
            TriggerRef.AcceptVisitor(visitor, "TriggerRef");
         }
         // Must match the increment above, or the depth limit drifts for siblings visited after
         // this object.
         visitor.CurrentLevel--;
      }
      #endregion

      #region Type Descriptor

      /// <summary>
      /// The type descriptor of this type.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets a type descriptor for this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once and cached in a static field; the check is not locked,
            // so two threads may each build one on first access.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (FireAndForgetMethodMapping));
               _typeDescriptor.XsdName = "FIRE-AND-FORGET-METHOD-MAPPING";
               _typeDescriptor.QualifiedName = "FireAndForgetMethodMapping";
               _typeDescriptor.Description = "Mapping of a Fire&amp;Forget Method that is located in a ServiceInterface to a VariableDataPrototype in a SenderReceiverInterface or to a Trigger in a TriggerInterface.";
               // The base descriptor is chained so that inherited properties are found through
               // BaseTypeDescriptor rather than listed again here.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFireAndForgetMethodMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are taken from the interface helper by name, so these names
               // must match the ones used in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IFireAndForgetMethodMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IFireAndForgetMethodMappingHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IFireAndForgetMethodMappingHelper.TypeDescriptor.PropertyDescriptors["TriggerRef"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this object.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "GetType", Justification = "Autosar naming convention")]
      [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Get", Justification = "Autosar naming convention")]
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region IAutosarObject Methods

      /// <summary>
      /// Gets the value of an object reference or attribute. If <paramref name="found"/> is true, the method sets the
      /// <paramref name="found"/> flag to true.
      /// </summary>
      /// <param name="propertyName">The name of the object reference or attribute.</param>
      /// <param name="found">A reference to a bool variable, which is set to true, if the name of the property was
      /// found. If the value is <value>false</value>, the return value is not relevant. The caller must initialize this
      /// value with <value>false</value> before calling this method.</param>
      /// <returns>The value of the object reference or attribute.</returns>
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "2", Justification = "Internal framework code, checked outside")]
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "Internal framework code, checked outside")]
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Internal framework code, checked outside")]
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first; only names the base class does not know reach
         // the checks below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         if (propertyName == "DataElementRef")
         {
            found = true;
            return DataElementRef;
         }
         else if (propertyName == "MethodRef")
         {
            found = true;
            return MethodRef;
         }
         else if (propertyName == "TriggerRef")
         {
            found = true;
            return TriggerRef;
         }

         // Reset explicitly so an unknown name always reports not found, whatever the base call
         // left in the flag.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of an attribute. Object references can't be set.
      /// </summary>
      /// <param name="propertyName">Name of the attribute.</param>
      /// <param name="value">The new value of the attribute.</param>
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Internal framework code, checked outside")]
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "Internal framework code, checked outside")]
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles inherited attributes; a true result means the name was handled
         // there.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         // The references themselves cannot be replaced; callers change them through their target
         // paths instead.
         if (propertyName == "DataElementRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'FireAndForgetMethodMapping.DataElementRef' is readonly.");
         }
         else if (propertyName == "MethodRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'FireAndForgetMethodMapping.MethodRef' is readonly.");
         }
         else if (propertyName == "TriggerRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'FireAndForgetMethodMapping.TriggerRef' is readonly.");
         }

         // False tells the caller that no property with this name exists on this type.
         return false;
      }

      #endregion

      #region AutosarObjectBase

      /// <summary>
      /// Delete the given object, which must be a child of this object.
      /// </summary>
      /// <param name="objectToBeDeleted">Child object to be deleted.</param>
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Internal framework code, checked outside")]
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child is first told to delete its own children (null means all of them), then
         // marked deleted, so visitors skip it even if other code still holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null || Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
         }
         else
         {
            // The child was already marked deleted above before this is thrown, so the flag stays
            // set even though the object was not removed.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion

      #region IXmlFormat Methods

      /// <summary>
      /// Writes this object as child XML elements of the AUTOSAR element. This method is called by WriteAsXml.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter where the XML data should be written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // References with an empty target path are left out of the output, so a reference created
         // only by reading the property writes no XML.
         if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
         {
            // Elements are written in the order DATA-ELEMENT-REF, METHOD-REF, TRIGGER-REF;
            // ReadElementsFromXml expects that same order.
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (MethodRef != null && !string.IsNullOrEmpty(MethodRef.TargetPath))
         {
            xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)MethodRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (TriggerRef != null && !string.IsNullOrEmpty(TriggerRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TriggerRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads this object from the AUTOSAR XML element where the 
      /// start element and 
      /// all subelements with namespace http://autosar.org/schema/r4.0 were 
      /// read before. This method is called by ReadAsXml.
      /// </summary>
      /// <param name="xmlReader">XmlReader where the XML data should be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class consumes the inherited elements first and leaves the reader on the first
         // element it does not know.
         base.ReadElementsFromXml(xmlReader);

         // Each element is optional but must come in schema order; an element out of order is not
         // read by this method.
         if (xmlReader.NodeType == XmlNodeType.Element 
                             && xmlReader.LocalName == "DATA-ELEMENT-REF")
         {
            ((IXmlFormat)DataElementRef).ReadFromXml(xmlReader);
            // Moves past the reference element so the reader is positioned on the next sibling for
            // the following check.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element 
                             && xmlReader.LocalName == "METHOD-REF")
         {
            ((IXmlFormat)MethodRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element 
                             && xmlReader.LocalName == "TRIGGER-REF")
         {
            ((IXmlFormat)TriggerRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion
   }
}
