/*
 * Models the pairing of two client-server operations. It holds references to the first and second
 * operation, a reference to a data transformation from first to second, and a list of argument
 * mappings. Each child is created lazily by its getter with this object as parent, so reading a
 * property never yields null and also brings that child into being. Short-name lookup, visiting,
 * deletion, name-keyed property access and XML reading and writing all go through these getters.
 * The XML reader expects the elements in the same fixed order in which the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System;
   using System.Collections.Generic;
   using System.Xml;

   /// <summary>
   /// Defines the mapping of two particular ClientServerOperations in context of two different ClientServerInterfaces.
   /// </summary>
   /// 
   public class ClientServerOperationMapping : AutosarObject, IClientServerOperationMapping
   {

      #region Private Fields

      /// <summary>
      /// These backing fields stay null until first read through their property, and the rest of
      /// this class uses only the properties.
      /// </summary>
      private IDataPrototypeMappingCollection _argumentMappings;
      private IClientServerOperationObjectRef _firstOperationRef;
      private IDataTransformationObjectRef _firstToSecondDataTransformationRef;
      private IClientServerOperationObjectRef _secondOperationRef;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Construction and Destruction

      public ClientServerOperationMapping()
      {
      }

      public ClientServerOperationMapping(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region IClientServerOperationMapping explicit implementations

      public IDataPrototypeMappingCollection ArgumentMappings
      {
         get
         {
            // Passing this as the parent ties the new collection to this mapping.
            if (_argumentMappings == null)
            {_argumentMappings = new DataPrototypeMappingCollection(this); }
            return _argumentMappings;
         }
      }

      public IClientServerOperationObjectRef FirstOperationRef
      {
         get
         {
            if (_firstOperationRef == null)
            {_firstOperationRef = new ClientServerOperationObjectRef(this); }
            return _firstOperationRef;
         }
      }

      public IDataTransformationObjectRef FirstToSecondDataTransformationRef
      {
         get
         {
            if (_firstToSecondDataTransformationRef == null)
            {_firstToSecondDataTransformationRef = new DataTransformationObjectRef(this); }
            return _firstToSecondDataTransformationRef;
         }
      }

      public IClientServerOperationObjectRef SecondOperationRef
      {
         get
         {
            if (_secondOperationRef == null)
            {_secondOperationRef = new ClientServerOperationObjectRef(this); }
            return _secondOperationRef;
         }
      }
      #endregion IClientServerOperationMapping explicit implementations

      #region IReferrableCollection Members

      /// <summary>
      /// Returns the DataPrototypeMapping element based on the short name. Depth first search
      /// within the collection is performed. In case of a hierachical structure
      /// the search is continued.
      /// </summary>
      /// <param name="shortName">Short name of element.</param>
      /// <returns>IDataPrototypeMapping object, or <c>null</c></returns>
      /// 
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the argument mappings are searched, not the three references.
            // ClientServerOperationMappingCollection calls this indexer on each of its mappings
            // and returns the first non-null hit.
            return ArgumentMappings[shortName];
         }
      }
      #endregion IReferrableCollection Members

      #region Accept Method

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted mapping is skipped together with everything below it.
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);

         // Children sit one level below this mapping and are visited only while that level is
         // within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1,
         // so only the mapping itself is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty argument list is not handed to the visitor. Reading the three references
            // here creates any that did not exist yet.
            if (this.ArgumentMappings.Count > 0)
            {((AutosarObjectCollection<IDataPrototypeMapping>)this.ArgumentMappings).AcceptVisitor(visitor, @"ArgumentMappings"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.FirstOperationRef != null)
            {((ClientServerOperationObjectRef)this.FirstOperationRef).AcceptVisitor(visitor, @"FirstOperationRef"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.FirstToSecondDataTransformationRef != null)
            {((DataTransformationObjectRef)this.FirstToSecondDataTransformationRef).AcceptVisitor(visitor, @"FirstToSecondDataTransformationRef"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.SecondOperationRef != null)
            {((ClientServerOperationObjectRef)this.SecondOperationRef).AcceptVisitor(visitor, @"SecondOperationRef"); }
         }
         // Restores the level, so whatever is visited after this mapping sees the depth it started
         // with.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Type Description

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The four property descriptors are taken by name from the interface helper.
               // GetPropertyValue and SetPropertyValue below handle exactly these four names.
               _typeDescriptor = new TypeDescriptor(typeof(ClientServerOperationMapping)) { XsdName = @"CLIENT-SERVER-OPERATION-MAPPING", QualifiedName = @"ClientServerOperationMapping", Description = @"Defines the mapping of two particular ClientServerOperations in context of two different ClientServerInterfaces.", BaseTypeDescriptor = AutosarObject.TypeDescriptor, LifeCycleStatus = @"valid" };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor.PropertyDescriptors["ArgumentMappings"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor.PropertyDescriptors["FirstOperationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor.PropertyDescriptors["FirstToSecondDataTransformationRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor.PropertyDescriptors["SecondOperationRef"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return ClientServerOperationMapping.TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited names are resolved by the base class first. Any name that is neither
         // inherited nor one of the four here gives null with found set to false.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return propertyValue;
         }
         if (propertyName == "ArgumentMappings")
         {
            found = true;
            return this.ArgumentMappings;
         }
         if (propertyName == "FirstOperationRef")
         {
            found = true;
            return this.FirstOperationRef;
         }
         if (propertyName == "FirstToSecondDataTransformationRef")
         {
            found = true;
            return this.FirstToSecondDataTransformationRef;
         }
         if (propertyName == "SecondOperationRef")
         {
            found = true;
            return this.SecondOperationRef;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         { return true; }
         if (propertyName == "ArgumentMappings")
         {
            // The list is emptied before value is read, so the call replaces the entries rather
            // than merging them. Value must be a sequence of IDataPrototypeMapping, or the as cast
            // yields null and enumerating it throws after the list is already cleared.
            this.ArgumentMappings.Clear();
            var enumeratorElement = (value as IEnumerable<IDataPrototypeMapping>).GetEnumerator();
            while (enumeratorElement.MoveNext())
            {
               var item = enumeratorElement.Current;
               this.ArgumentMappings.Add(item);
            }
            return true;
         }
         if (propertyName == "FirstOperationRef")
         {
            // None of the three references can be replaced through this generic path. Any attempt
            // throws, whatever value is passed.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerOperationMapping.FirstOperationRef' is readonly.");
         }
         if (propertyName == "FirstToSecondDataTransformationRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerOperationMapping.FirstToSecondDataTransformationRef' is readonly.");
         }
         if (propertyName == "SecondOperationRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerOperationMapping.SecondOperationRef' is readonly.");
         }
         return false;
      }

      #endregion

      #region Deletion
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The object first gets DeleteChild(null) so it can pass the deletion down its own
            // composites, as this method does for its argument mappings when it is called with
            // null.
            objectToBeDeleted.DeleteChild(null); // to solve multiple levels of composites.
            objectToBeDeleted.IsDeleted = true;
         }

         // Null is forwarded to the argument-mapping collection, which is how a parent's
         // DeleteChild(null) reaches these children. A non-null object must be one of the argument
         // mappings, otherwise ArgumentOutOfRangeException is thrown, and that includes the
         // references.
         if ((objectToBeDeleted == null) || (ArgumentMappings.Contains(objectToBeDeleted as IDataPrototypeMapping)))
         { ((AutosarObjectCollection<IDataPrototypeMapping>)this.ArgumentMappings).DeleteChild(objectToBeDeleted); }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion

      /// <summary>
      /// The element order here must match ReadElementsFromXml, which picks up each element only
      /// when it is the current node.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // The wrapper element is written only for at least one mapping. Each item is cast to the
         // concrete DataPrototypeMapping class, so the list must hold only instances of that
         // class.
         if (this.ArgumentMappings.Count > 0)
         {
            xmlWriter.WriteStartElement(@"ARGUMENT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
            var enumerator = ((IEnumerable<IDataPrototypeMapping>)this.ArgumentMappings).GetEnumerator();
            while (enumerator.MoveNext())
            {
               var item = (DataPrototypeMapping)enumerator.Current;
               xmlWriter.WriteStartElement(@"DATA-PROTOTYPE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // A reference is written only when it has a non-empty TargetPath. A reference that was
         // created by a getter but never set produces no element.
         if ((this.FirstOperationRef != null) && (!string.IsNullOrEmpty(this.FirstOperationRef.TargetPath)))
         {
            xmlWriter.WriteStartElement(@"FIRST-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.FirstOperationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.FirstToSecondDataTransformationRef != null) && (!string.IsNullOrEmpty(this.FirstToSecondDataTransformationRef.TargetPath)))
         {
            xmlWriter.WriteStartElement(@"FIRST-TO-SECOND-DATA-TRANSFORMATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.FirstToSecondDataTransformationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((this.SecondOperationRef != null) && (!string.IsNullOrEmpty(this.SecondOperationRef.TargetPath)))
         {
            xmlWriter.WriteStartElement(@"SECOND-OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.SecondOperationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Each block below checks the current node once, in the writer's order. An element that
         // appears out of sequence is not read by this method.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ARGUMENT-MAPPINGS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Steps onto the first child. The loop then reads DATA-PROTOTYPE-MAPPING elements
               // until it reaches the closing ARGUMENT-MAPPINGS tag.
               xmlReader.Read();
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"DATA-PROTOTYPE-MAPPING"))
                  {
                     ((IXmlFormat)this.ArgumentMappings.AddNew()).ReadFromXml(xmlReader);
                     // Moves past the mapping element that ReadFromXml stopped on, onto the next
                     // child or the closing tag.
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"ARGUMENT-MAPPINGS"))
                  {
                     break;
                  }
                  else
                  {
                     // The loop ends only at the closing tag, so this handler must move the reader
                     // forward or throw for the loop to finish.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ARGUMENT-MAPPINGS");
                  }
               }
            }
            // Steps past the closing tag, or past an empty ARGUMENT-MAPPINGS element, which adds
            // no mappings.
            xmlReader.Read();
         }
         // The getter supplies the reference object, creating it if needed, and ReadFromXml fills
         // it from this element. The Read that follows steps to the next sibling.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FIRST-OPERATION-REF"))
         {
            ((IXmlFormat)this.FirstOperationRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"FIRST-TO-SECOND-DATA-TRANSFORMATION-REF"))
         {
            ((IXmlFormat)this.FirstToSecondDataTransformationRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SECOND-OPERATION-REF"))
         {
            ((IXmlFormat)this.SecondOperationRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

   }
}
