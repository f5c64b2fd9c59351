/*
 * Models an identifiable element that holds a collection of grant references and two
 * access-control flags stored as strings. The flag setters test each value against boolean facets
 * and send a pattern-constraint message to the validator on failure, but store the value either
 * way. The indexer, the visitor, DeleteChild and the XML methods each go through the inherited
 * child groups (short-name fragments, long name, description, admin data, introduction,
 * annotations) and then GrantRefs. GrantRefs is created on first access, so every path that
 * touches it sees a non-null collection. The XML methods write and read the grant refs, the local
 * flag and the remote flag, in that order, after the base elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// <p>This meta-class represents the ability to define a definition of an IAM instantiation.</p>
   /// <p>[LifeCycleStatus = REMOVED!!!]</p>
   /// </summary>
   public class IamModuleInstantiation : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, IIamModuleInstantiation
   {
      /// <summary>
      /// Stays null until the GrantRefs getter first runs, and then holds a collection owned by
      /// this object.
      /// </summary>
      private torneTec.DomainClasses.Autosar.V4xx.IGrantObjectRefCollection _grantRefs;
      /// <summary>
      /// Kept as raw text rather than a bool. Null means the element is omitted from the XML.
      /// </summary>
      private string _localComAccessControlEnabled;
      private string _remoteAccessControlEnabled;

      public IamModuleInstantiation()
      {}

      public IamModuleInstantiation(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {}

      public IamModuleInstantiation(string shortName) : base(shortName)
      {}

      /// <summary>
      /// Any access creates the empty collection, including the Count checks in AcceptVisitor and
      /// WriteElementsAsXml.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.IGrantObjectRefCollection GrantRefs
      {
         get
         {
            if (_grantRefs == null)
            {
               _grantRefs = new GrantObjectRefCollection(this);
            }
            return _grantRefs;
         }
      }

      public string LocalComAccessControlEnabled
      {
         get { return _localComAccessControlEnabled; }
         set
         {
            // A failed check only reports a message. The value is stored whether or not the check
            // passes.
            if (!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckBooleanFacets(value))
            {
               torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LocalComAccessControlEnabled", value));
            }
            _localComAccessControlEnabled = value;
         }
      }

      public string RemoteAccessControlEnabled
      {
         get { return _remoteAccessControlEnabled; }
         set
         {
            // Behaves like the local flag: a failed check reports a message, and the value is
            // stored anyway.
            if (!torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckBooleanFacets(value))
            {
               torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RemoteAccessControlEnabled", value));
            }
            _remoteAccessControlEnabled = value;
         }
      }

      /// <summary>
      /// Searches the nested containers in the order description, admin data, introduction,
      /// annotations, and returns the first non-null match. Short-name fragments and grant refs are
      /// not searched, and the result is null when no container has a match.
      /// </summary>
      public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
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
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }

            return null;
         }
      }

      #region Overrides of AutosarObject

      /// <summary>
      /// A deleted object returns before being visited and leaves the level unchanged. Otherwise
      /// this object is visited, and then each child group one level deeper, skipping null or empty
      /// ones. For example, with MaxLevel 0 and CurrentLevel 0 on entry, the increment makes the
      /// level 1, so only this object is visited.
      /// </summary>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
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
         if (visitor.CurrentLevel <= visitor.MaxLevel && GrantRefs.Count > 0)
         {
            GrantRefs.AcceptVisitor(visitor, "GrantRefs");
         }

         // Restores the level so that sibling objects are visited at the same depth.
         --visitor.CurrentLevel;
      }

      #endregion

      #region Type Descriptor

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IamModuleInstantiation));

               _typeDescriptor.XsdName = "IAM-MODULE-INSTANTIATION";
               _typeDescriptor.QualifiedName = "IamModuleInstantiation";
               _typeDescriptor.Description = "This meta-class represents the ability to define a definition of an IAM instantiation. [LifeCycleStatus = REMOVED!!!]";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               // The removed status matches the description text set just above.
               _typeDescriptor.LifeCycleStatus = "removed";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIamModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INonOsModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptiveModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // All three property descriptors are taken from this type's interface helper
               // descriptor.
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIamModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["GrantRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIamModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["LocalComAccessControlEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIamModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["RemoteAccessControlEnabled"]);
            }
            return _typeDescriptor;
         }
      }

      #endregion

      #region Runtime access to properties

      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so an inherited property name is resolved there before the
      /// three names below are checked.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result;
         result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         if (propertyName == "GrantRefs")
         {
            found = true;
            return GrantRefs;
         }
         if (propertyName == "LocalComAccessControlEnabled")
         {
            found = true;
            return LocalComAccessControlEnabled;
         }
         if (propertyName == "RemoteAccessControlEnabled")
         {
            found = true;
            return RemoteAccessControlEnabled;
         }

         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         // Replaces the whole collection: it is cleared first and then filled from value. If value
         // is null or not an enumerable of grant references, the foreach throws after the
         // collection has already been emptied.
         if (propertyName == "GrantRefs")
         {
            GrantRefs.Clear();
            foreach (var item in value as System.Collections.Generic.IEnumerable<IGrantObjectRef>)
            {
               GrantRefs.Add(item);
            }
            return true;
         }
         if (propertyName == "LocalComAccessControlEnabled")
         {
            LocalComAccessControlEnabled = value as System.String;
            return true;
         }
         if (propertyName == "RemoteAccessControlEnabled")
         {
            RemoteAccessControlEnabled = value as System.String;
            return true;
         }

         return false;
      }

      #endregion

      #region Operations

      #region Interface IChild

      /// <summary>
      /// A null argument deletes every child group, from the short-name fragments to GrantRefs. The
      /// object passed in is marked deleted, together with its own contents, before it is detached
      /// here.
      /// </summary>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // For a single object, the first group that holds it detaches it and the method returns.
         // If no group holds it, the method throws at the end.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null); // ensure that all objects contained in that object are deleted as well
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // This is the last group, so its return runs in both modes, and a null argument ends here
         // after every group has been cleared.
         if (objectToBeDeleted == null || GrantRefs.Contains(objectToBeDeleted as IGrantObjectRef))
         {
            GrantRefs.DeleteChild(objectToBeDeleted);
            return;
         }

         // Reached only when a non-null object is found in none of the groups.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #endregion

      #region Implementation of IXmlFormat

      /// <summary>
      /// The base elements are written first. GRANT-REFS is written only when the collection is
      /// non-empty, with one GRANT-REF wrapper per entry in collection order.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (GrantRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("GRANT-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            foreach (torneTec.DomainClasses.Autosar.V4xx.IGrantObjectRef refItem in GrantRefs)
            {
               xmlWriter.WriteStartElement("GRANT-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
               refItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested so that a null flag writes no element at all.
         if (_localComAccessControlEnabled != null)
         {
            xmlWriter.WriteStartElement("LOCAL-COM-ACCESS-CONTROL-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(LocalComAccessControlEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_remoteAccessControlEnabled != null)
         {
            xmlWriter.WriteStartElement("REMOTE-ACCESS-CONTROL-ENABLED", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(RemoteAccessControlEnabled);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Each block consumes its element only if the reader is on it, then moves the reader on, so
      /// elements are matched only in the order the writer emits them. An element that arrives out
      /// of that order is not picked up by this call.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "GRANT-REFS")
         {
            // An empty GRANT-REFS element skips the loop. The Read after the block then moves past
            // either the empty element or the closing tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "GRANT-REF")
                  {
                     // AddNew appends a new reference, which then reads its own content. The
                     // following Read advances before the loop checks the next node.
                     GrantRefs.AddNew().ReadFromXml(xmlReader);

                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "GRANT-REFS")
                  {
                     break;
                  }

                  // Any node other than a GRANT-REF start or the closing GRANT-REFS tag goes to
                  // HandleUnexpectedXmlNode before the loop checks again.
                  torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "GRANT-REFS");
               }
            }

            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOCAL-COM-ACCESS-CONTROL-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // The first Read moves onto the text, and ReadContentAsString consumes it and stops
               // at the end tag, which the Read after the block then skips.
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOCAL-COM-ACCESS-CONTROL-ENABLED");
               LocalComAccessControlEnabled = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REMOTE-ACCESS-CONTROL-ENABLED")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Follows the same sequence as the local flag: step into the text, check it, read
               // it, then move past the end tag.
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMOTE-ACCESS-CONTROL-ENABLED");
               RemoteAccessControlEnabled = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }
      }

      #endregion
   }
}
