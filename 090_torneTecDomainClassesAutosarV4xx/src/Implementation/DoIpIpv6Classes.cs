/*
 * Models the DoIP routing-activation authentication needs of a service-needs element, and a
 * collection of routing activations. The class stores three string values. Setting either data
 * length checks it against positive-integer facets and reports a failure to the validator, but the
 * value is kept anyway. GetPropertyValue and SetPropertyValue reach the three values by name after
 * the base class has had the first chance to match. XML writing puts each non-null value after the
 * base elements, and XML reading expects that same order. The collection makes itself the parent
 * of items added through Add, Insert, AddNew or its name indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using V4xx;
   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;
   using System.Xml.Schema;
   using System.ComponentModel.Design.Serialization;
   using System.Diagnostics.CodeAnalysis;
   using System.Linq;
   
   /// <summary>
   /// Because the lengths are kept as strings, text that is not a number can still be stored and is
   /// written back out unchanged; the validator message is the only sign of the problem.
   /// </summary>
   public class DoIpRoutingActivationAuthenticationNeeds : AutosarIdentifiableObject, IDoIpRoutingActivationAuthenticationNeeds
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpRoutingActivationAuthenticationNeeds"/> class.
      /// </summary>
      public DoIpRoutingActivationAuthenticationNeeds() :
         base() 
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpRoutingActivationAuthenticationNeeds"/> class.
      /// </summary>
      public DoIpRoutingActivationAuthenticationNeeds(IAutosarObjectBase parent) :
         base(parent) 
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpRoutingActivationAuthenticationNeeds"/> class.
      /// </summary>
      public DoIpRoutingActivationAuthenticationNeeds(string shortName) :
         base(shortName) 
      {
      }
      
      /// <summary>
      /// The length of the request data of the authentication. measurementunit="byte"
      /// </summary>
      public string DataLengthRequest
      {
         get { return _dataLengthRequest; }
         set 
         {
            // A failed check only submits a pattern-constraint message and does not throw. For
            // example, setting "abc" reports DataLengthRequest as failing, and "abc" is still
            // stored on the next step.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     ElementPath, "DataLengthRequest", value));
            }
            
            _dataLengthRequest = value;
         }
      }
      
      /// <summary>
      /// The length of the response data of the authentication. measurementunit="byte"
      /// </summary>
      public string DataLengthResponse
      {
         get { return _dataLengthResponse; }
         set 
         {
            // Same rule as DataLengthRequest: the validator is told, and the value is stored
            // whether or not the check passed.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     ElementPath, "DataLengthResponse", value));
            }
            
            _dataLengthResponse = value;
         }
      }
      
      /// <summary>
      /// Routing activation type used
      /// </summary>
      public string RoutingActivationType
      {
         get { return _routingActivationType; }
         set 
         {
            // No facet check is made here, so any string, including null, is accepted as it is.
            _routingActivationType = value; 
         }
      }
      
      /// <summary>
      /// Gets an object by its short name.
      /// </summary>
      /// <param name="shortName">Short name of the element to be looked for.</param>
      /// <returns>An object with its short name is equal to the given name.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Children are searched in a fixed order: Desc, AdminData, Introduction, then
            // Annotations. The first non-null hit wins, so a name found under both Desc and
            // Annotations returns the Desc match. ShortNameFragments and LongName are not
            // searched.
            IAutosarReferrableObject result;
            
            if (Desc != null)
            {
               result = (Desc as IAutosarObject)[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            
            if (AdminData != null)
            {
               result = (AdminData as IAutosarObject)[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            
            if (Introduction != null)
            {
               result = (Introduction as IAutosarObject)[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            
            // Annotations is indexed without a null check, so this lookup depends on the
            // collection always being present. A name found nowhere falls through to null.
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }
            
            return null;
         }
      }
      
      
      /// <summary>
      /// Accepts a visitor while visiting the element tree accoring to specified level.
      /// </summary>
      /// <param name="visitor">Visitor to be passed.</param>
      /// <param name="role">Optional string, which is used to label the traversal hiearchy or role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is skipped together with its whole subtree, and the visitor is not
         // called for it at all.
         if (IsDeleted)
         {
            return;
         }
         
         // The element itself is visited at the current depth before the level is raised, so its
         // children are seen one level deeper. With MaxLevel 0, only this element is visited:
         // CurrentLevel becomes 1 and every child check below fails.
         visitor.Visit<DoIpRoutingActivationAuthenticationNeeds>(this, role);
         visitor.CurrentLevel++;
         
         // The level is checked again before each child, so every child is gated against the same
         // limit that applies at this depth.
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
            if (this.AdminData != null)
            {
               this.AdminData.AcceptVisitor(visitor, "AdminData");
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
         
         // Restoring the level keeps the depth right for the caller's next sibling after this
         // subtree returns.
         visitor.CurrentLevel--;
      }
      
      #region Type Descriptor
      
      /// <summary>
      /// Returns a type descriptor about this domain class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and cached in a static field, so all
            // instances share one descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DoIpRoutingActivationAuthenticationNeeds));
               _typeDescriptor.XsdName = "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS";
               _typeDescriptor.QualifiedName = "DoIpRoutingActivationAuthenticationNeeds";
               _typeDescriptor.Description = "DoIPRoutingActivationAuthenticationNeeds indicates that the software-component owning this ServiceNeeds will have an authentication required for a DoIP routing activation service (0x0005) according to ISO 13400-2:2012.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // These entries come from the interface helper by name. The names must match the
               // strings that GetPropertyValue and SetPropertyValue compare against.
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLengthRequest"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor.PropertyDescriptors["DataLengthResponse"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor.PropertyDescriptors["RoutingActivationType"]);
            }
            
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Returns a type descriptor for the instance.
      /// </summary>
      /// <returns>Instance's type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Returns a property's value by its name.
      /// </summary>
      /// <param name="propertyName">Name of the property value to be looked for.</param>
      /// <param name="found">Found indicator.</param>
      /// <returns>Property value.</returns>
      public override Object GetPropertyValue(string propertyName, ref Boolean found)
      {
         // Inherited property names are tried first and take precedence. Only names the base does
         // not recognise reach the three local properties.
         Object result = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
         {
            return result;
         }
         
         if (propertyName == "DataLengthRequest")
         {
            found = true;
            return DataLengthRequest;
         }
         
         if (propertyName == "DataLengthResponse")
         {
            found = true;
            return DataLengthResponse;
         }
         
         if (propertyName == "RoutingActivationType")
         {
            found = true;
            return RoutingActivationType;
         }
         
         // Reset explicitly so that found is false whenever no name matches at any level.
         found = false;
         return null; 
      }
      
      /// <summary>
      /// Sets a property's value by its name.
      /// </summary>
      /// <param name="propertyName">Name of the property value to be looked for.</param>
      /// <param name="value">Property value to be set.</param>
      public override Boolean SetPropertyValue(string propertyName, object value)
      {
         // The base gets the first chance at the name. A true result from it ends the call before
         // any local name is compared.
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         
         if (propertyName == "DataLengthRequest")
         {
            // The `as` cast turns a value that is not a string into null, and true is still
            // returned. Passing the integer 5, for example, assigns null, and that null then goes
            // through the facet check in the setter.
            DataLengthRequest = value as System.String;
            return true;
         }
         
         if (propertyName == "DataLengthResponse")
         {
            DataLengthResponse = value as System.String;
            return true;
         }
         
         if (propertyName == "RoutingActivationType")
         {
            RoutingActivationType = value as System.String;
            return true;
         }
         
         return false;
      }
      #endregion
      
      #region XML Read and Write
      
      /// <summary>
      /// Deleting works on two levels: the child first clears its own children, through
      /// DeleteChild(null), and is marked deleted; then it is detached from whichever slot of this
      /// element holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // A null argument makes the child detach all of its own children, so deletion runs
            // down the whole subtree before the child itself is flagged.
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
         
         if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
         {
            this.AdminData = null;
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
            return;
         }
         
         // This is reached only for a non-null object found in none of the slots. That object has
         // already been marked deleted by the steps at the top of the method.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, so the three local elements follow them, in the same
         // order ReadElementsFromXml expects.
         base.WriteElementsAsXml(xmlWriter);
         
         // A null value writes no element at all. An empty string still writes an empty
         // DATA-LENGTH-REQUEST element, so null and empty stay distinct in the output.
         if (_dataLengthRequest != null) 
         {
            xmlWriter.WriteStartElement("DATA-LENGTH-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DataLengthRequest);
            xmlWriter.WriteEndElement();
         }
         
         if (_dataLengthResponse != null) 
         {
            xmlWriter.WriteStartElement("DATA-LENGTH-RESPONSE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(DataLengthResponse);
            xmlWriter.WriteEndElement();
         }
         
         if (_routingActivationType != null) 
         {
            xmlWriter.WriteStartElement("ROUTING-ACTIVATION-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(RoutingActivationType);
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// The reader is expected to sit just past the base elements. Each local element is optional
      /// but has to appear in this order; one that comes out of order is left unread for the
      /// caller.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH-REQUEST") 
         {
            // For an empty element such as `<DATA-LENGTH-REQUEST/>` the property is left
            // unchanged, and the single Read below moves past the tag.
            if (!xmlReader.IsEmptyElement)
            {
               // This moves onto the text node. ReadContentAsString then consumes the text up to
               // the end tag, and the final Read steps past that end tag.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH-REQUEST");
               DataLengthRequest = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH-RESPONSE") 
         {
            // Same read pattern as DATA-LENGTH-REQUEST, so an empty element leaves
            // DataLengthResponse unchanged.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-LENGTH-RESPONSE");
               DataLengthResponse = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUTING-ACTIVATION-TYPE") 
         {
            // Same read pattern again. RoutingActivationType has no facet check, so any text read
            // here is stored without a validator message.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ROUTING-ACTIVATION-TYPE");
               RoutingActivationType = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
      
      #region Fields
      /// <summary>
      /// The backing fields stay null until they are set, and a null field is left out of the XML
      /// output.
      /// </summary>
      private string _dataLengthRequest;
      private string _dataLengthResponse;
      private string _routingActivationType;
      /// <summary>
      /// This static cache is shared by all instances and is filled on first use by TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
      #endregion
   }
   
   /// <summary>
   /// Holds routing activations. Every path for adding an item here sets the item's parent to this
   /// collection.
   /// </summary>
   public class DoIpRoutingActivationCollection : AutosarObjectCollection<IDoIpRoutingActivation>, IDoIpRoutingActivationCollection
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpRoutingActivationCollection"/> class.
      /// </summary>
      public DoIpRoutingActivationCollection() :
         base() 
      {
      }
      
      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpRoutingActivationCollection"/> class.
      /// </summary>
      public DoIpRoutingActivationCollection(IAutosarObjectBase parent) :
         base(parent) 
      {
      }
      
      /// <summary>
      /// Gets or sets an object by its short name.
      /// </summary>
      /// <param name="shortName">Short name of the element to be looked for.</param>
      /// <returns>An object with its short name is equal to the given name.</returns>
      public IDoIpRoutingActivation this[string shortName]
      {
         get
         {
            // This is a linear search that returns the first match. A null shortName matches an
            // element whose ShortName is null.
            foreach (IDoIpRoutingActivation iElement in this)
            {
               if (iElement.ShortName == shortName)
               {
                  return iElement;
               }
            }
            
            return null;
         }
         set
         {
            // The setter replaces the first element with a matching name, or removes it when the
            // value is null. With no match, a non-null value is appended and a null value does
            // nothing. For example, setting "A" to null on [A, B] leaves [B].
            for (int i = 0; i < this.Count; i++)
            {
               // base[i] is used to read by position, because this[...] with a string would call
               // this same name indexer.
               if (base[i].ShortName == shortName)
               {
                  // When a value is replaced this way, the new item is adopted by this collection.
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  
                  return;
               }
            }
            
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      
      public void Add(IDoIpRoutingActivation item)
      {
         // The item joins the list before its parent is set. A null item would make the parent
         // assignment throw after the base add has run.
         base.Add(item);
         item.ParentElement = this;
      }
      
      public IDoIpRoutingActivation AddNew(string shortName = null)
      {
         // The element is created through the factory and added before its short name is set, so
         // it already has this collection as parent when the name is assigned.
         IDoIpRoutingActivation element = V4xxMain.Factory.CreateDoIpRoutingActivation();
         Add(element);
         // A null shortName leaves whatever short name the factory gave the new element.
         if (shortName != null)
         {
            element.ShortName = shortName;
         }
         
         return element;
      }
      
      public void Insert(Int32 index, IDoIpRoutingActivation item)
      {
         // Insert follows the same rule as Add: the item goes in at the given index first, and
         // this collection then becomes its parent.
         base.Insert(index, item);
         item.ParentElement = this;
      }
      
      /// <summary>
      /// Sorts the collection by Short Name, if this collection contains referrables, otherwise sorts by Number or Index.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // The explicit interface member simply forwards to the collection's own Sort, so callers
         // holding only the sortable interface get the same ordering.
         Sort();
      }
   }
}
