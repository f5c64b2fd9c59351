using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class defines a DoIP routing activation possibility that activates the routing to the referenced doIPTargetAddress. This means that the diagnostic request messages related to the specified doIPTargetAddress received by socketConnections that are referenced by the same DoIpInterface that aggregates this DoIpRoutingActivation are activated.
   /// </summary>
   public class DoIpRoutingActivation : AutosarIdentifiableObject, IDoIpRoutingActivation
   {
      #region DoIpTargetAddressRefs

      /// <summary>
      /// Created on first access with this object as parent, so it is never null. Even reading
      /// Count allocates the collection.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicTargetAddressPropsObjectRefCollection DoIpTargetAddressRefs
      {
         get
         {
            if (_doIpTargetAddressRefs == null)
            {
               _doIpTargetAddressRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DoIpLogicTargetAddressPropsObjectRefCollection(this);
            }
            return _doIpTargetAddressRefs;
         }
      }
      private torneTec.DomainClasses.Autosar.V4xx.IDoIpLogicTargetAddressPropsObjectRefCollection _doIpTargetAddressRefs;

      #endregion

      #region Interface IReferrable

      /// <summary>
      /// Searches Desc, AdminData, Introduction and then Annotations, and the first non-null match
      /// wins. Returns null when none of them holds the name.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject value;

            if (Desc != null)
            {
               value = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject) Desc)[shortName];
               if (value != null) return value;
            }

            if (AdminData != null)
            {
               value = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject) AdminData)[shortName];
               if (value != null) return value;
            }

            if (Introduction != null)
            {
               value = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject) Introduction)[shortName];
               if (value != null) return value;
            }

            value = Annotations[shortName];
            if (value != null) return value;

            return null;
         }
      }
         #endregion


      #region Interface IAutosarObject
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);

         // The level is raised around the children so that MaxLevel limits how deep the walk goes.
         // Each child is checked against it, and the level is lowered again at the end.
         ++visitor.CurrentLevel;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc!= null))
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData!= null))
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction!= null))
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         // Target-address references are visited last, after the inherited children, and only when
         // the list is non-empty.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DoIpTargetAddressRefs.Count > 0))
         {
            DoIpTargetAddressRefs.AcceptVisitor(visitor, "DoIpTargetAddressRefs");
         }
         --visitor.CurrentLevel;
      }
      #endregion

      #region Constructors
      /// <summary>
      /// Constructs an instance of metaclass DoIpRoutingActivation.
      /// </summary>
      public DoIpRoutingActivation()
      {
      }

      /// <summary>
      /// Constructs an instance of metaclass DoIpRoutingActivation.
      /// </summary>
      /// <param name="parent">The new instance will be added to the metaelement collection of parent.</param>
      public DoIpRoutingActivation(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Constructs an instance of metaclass DoIpRoutingActivation.
      /// </summary>
      /// <param name="shortName">Sets the ShortName of the new instance.</param>
      public DoIpRoutingActivation(string shortName) : base(shortName)
      {
      }
      #endregion

      #region Interface ITypeDescriptorProvider
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DoIpRoutingActivation));
               _typeDescriptor.XsdName = "DO-IP-ROUTING-ACTIVATION";
               _typeDescriptor.QualifiedName = "DoIpRoutingActivation";
               _typeDescriptor.Description = "This meta-class defines a DoIP routing activation possibility that activates the routing to the referenced doIPTargetAddress. This means that the diagnostic request messages related to the specified doIPTargetAddress received by socketConnections that are referenced by the same DoIpInterface that aggregates this DoIpRoutingActivation are activated.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRoutingActivationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRoutingActivationHelper.TypeDescriptor.PropertyDescriptors["DoIpTargetAddressRefs"]);
            }
            return _typeDescriptor;
         }
      }
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region Generic property methods

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;

         switch(propertyName)
         {
            case "DoIpTargetAddressRefs":
               found = true;
               return DoIpTargetAddressRefs;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Assigning DoIpTargetAddressRefs replaces the whole list, and the value must be an
      /// enumerable of IDoIpLogicTargetAddressPropsObjectRef.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         switch (propertyName)
         {
            case "DoIpTargetAddressRefs":
               DoIpTargetAddressRefs.Clear();
               foreach (IDoIpLogicTargetAddressPropsObjectRef item in (value as System.Collections.Generic.IEnumerable<IDoIpLogicTargetAddressPropsObjectRef>))
               {
                  DoIpTargetAddressRefs.Add(item);
               }
               return true;
         }
         return false;
      }
      #endregion

      #region DeleteChild
      /// <summary>
      /// It deletes the given object from the collections, which are owned by
      /// this object. If the object to be deleted is null, it deletes all
      /// objects from all collections, which are owned by this object.
      /// </summary>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own descendants are deleted first. The child is then flagged as deleted, so
         // later visits and lookups through AcceptVisitor skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true; // to avoid access to deleted objects
         }

         // A non-null object is detached by the first branch whose owner matches, checked in this
         // order; a null argument runs every branch.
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
         if ((objectToBeDeleted == null) || DoIpTargetAddressRefs.Contains(objectToBeDeleted as IDoIpLogicTargetAddressPropsObjectRef))
         {
            DoIpTargetAddressRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
         }
         else
         {
            // Reached when a non-null object is not held by any of the owners checked above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion



      #region XML Format
      /// <summary>
      /// Writes the elements of the current instance to the passed XmlWriter.
      /// The current XmlWriter state must be after the start element of the
      /// current instance. Do not write the EndElement in this method.
      /// </summary>
      /// <param name="xmlWriter">The XmlWriter which writes the xml data.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The wrapper element is written only when at least one reference exists. An empty list
         // produces no element, and the reader treats a missing wrapper as no references.
         if (DoIpTargetAddressRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("DO-IP-TARGET-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IDoIpLogicTargetAddressPropsObjectRef aggregatedObject in DoIpTargetAddressRefs)
            {
               xmlWriter.WriteStartElement("DO-IP-TARGET-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
               aggregatedObject.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }


      /// <summary>
      /// Reads the elements of the current instance from the passed XmlReader.
      /// The current XmlReader state must be after the start element of the
      /// current instance. Do not read the EndElement in this method.
      /// </summary>
      /// <param name="xmlReader">The XmlReader which reads the xml data.</param>
      public override void ReadElementsFromXml (System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element)  && (xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REFS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The loop runs until the closing DO-IP-TARGET-ADDRESS-REFS tag. Any other node is
               // handed to HandleUnexpectedXmlNode, and the loop depends on that call moving the
               // reader forward.
               while (true)
               {
                  if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element)  && (xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REF"))
                  {
                     // Each new reference reads its own element, and the following Read steps past
                     // that element's end.
                     DoIpTargetAddressRefs.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)  && (xmlReader.LocalName == "DO-IP-TARGET-ADDRESS-REFS"))
                  {
                     break;
                  }
                  else
                  {
                     torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DO-IP-TARGET-ADDRESS-REFS");
                  }
               }
            }
            // This moves past the closing wrapper tag or, for an empty wrapper, past the element
            // itself.
            xmlReader.Read();
         }
      }



      #endregion
   } // class DoIpRoutingActivation
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
