/*
 * QueuedSenderComSpec holds the sender-side communication settings for a queued data element.
 * These are a lazily created collection of composite network representations, a lazily created
 * data element reference, three optional values guarded by Has flags, and four optional child
 * objects that take this object as their parent when assigned. Generic code reaches the same state
 * by name through GetPropertyValue and SetPropertyValue, walks it with AcceptVisitor, resolves
 * short names through the indexer and detaches children with DeleteChild. WriteElementsAsXml and
 * ReadElementsFromXml map each property to one XML element in a fixed order, and the reader only
 * checks the current node, so it expects that same order. A static TypeDescriptor, built on first
 * use, describes the type and its properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;
   
   
   public class QueuedSenderComSpec : AutosarObject, IQueuedSenderComSpec, ISenderComSpec, IPPortComSpec, IAbstractProvidedPortPrototype_ProvidedComSpec, IPortPrototypeBlueprint_ProvidedComSpec
   {
      /// <summary>
      /// Created on first access through CompositeNetworkRepresentations, with this object as
      /// owner.
      /// </summary>
      private ICompositeNetworkRepresentationCollection _compositeNetworkRepresentations;
      private IAutosarDataPrototypeObjectRef _dataElementRef;
      private double _dataUpdatePeriod;
      /// <summary>
      /// Each optional value field is paired with a flag like this one: getters throw while the
      /// flag is false, setters raise it, and lowering it hides the stored value without resetting
      /// the field.
      /// </summary>
      private bool _hasDataUpdatePeriod = false;
      private HandleOutOfRangeEnum _handleOutOfRange;
      private bool _hasHandleOutOfRange = false;
      private ISwDataDefProps _networkRepresentation;
      private SenderIntentEnum _senderIntent;
      private bool _hasSenderIntent = false;
      private ITransmissionAcknowledgementRequest _transmissionAcknowledge;
      private ITransmissionComSpecProps _transmissionProps;
      private IBooleanValueVariationPoint _usesEndToEndProtection;
      /// <summary>
      /// Shared by all instances and filled in on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
        
      /// <summary>
      /// Orders specs by their data element references first and lets the base comparison break
      /// ties, so two specs with different references compare as the references do and two with
      /// equal ones fall through to the base. An object that is not an IQueuedSenderComSpec is
      /// compared by the base alone.
      /// </summary>
      public override int CompareTo(object obj)
      {
         IQueuedSenderComSpec other = obj as IQueuedSenderComSpec;
         if (other == null)
         {
            if (obj == null)  // null is less than any AUTOSAR object
            {
               return 1;
            }
            return base.CompareTo(obj); 
         }
         // Reading DataElementRef here creates an empty reference on this object if it had none
         // yet.
         int num = DataElementRef.CompareTo(other.DataElementRef); 
         if (num != 0)
         {
            return num;
         }
         return base.CompareTo(obj); 
      }
      
      
      public QueuedSenderComSpec()
      {
      }      
      
      
      public QueuedSenderComSpec(IAutosarObjectBase parent) : 
            base(parent)
      {
      }      
      
      /// <summary>
      /// Never returns null: the collection is created empty on first access, so callers can add to
      /// it without a null check.
      /// </summary>
      public ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations
      {
         get
         {
            if (_compositeNetworkRepresentations == null)
            {
               _compositeNetworkRepresentations = new CompositeNetworkRepresentationCollection(this); 
            }
            return _compositeNetworkRepresentations; 
         }
      }  
      /// <summary>
      /// Created on first access and never replaced; it has no setter and SetPropertyValue refuses
      /// it, so the target is changed through the reference object itself.
      /// </summary>
      public IAutosarDataPrototypeObjectRef DataElementRef
      {
         get
         {
            if (_dataElementRef == null)
            {
               _dataElementRef = new AutosarDataPrototypeObjectRef(this); 
            }
            return _dataElementRef; 
         }
      }  
      /// <summary>
      /// Throws AutosarPropertyValueNotSetException until a value has been assigned, so callers
      /// test HasDataUpdatePeriod first; assigning any value, including 0.0, marks it present.
      /// </summary>
      public double DataUpdatePeriod
      {
         get
         {
            if (!HasDataUpdatePeriod)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedSenderComSpec.DataUpdatePeriod' failed. A value must be assigned first.");
            }
            return _dataUpdatePeriod;
         }
         set
         {
            _dataUpdatePeriod = value;
            HasDataUpdatePeriod = true;
         }
      }  
      /// <summary>
      /// Setting false makes the period absent for the getter, GetPropertyValue and XML output
      /// without clearing the field; setting true without assigning a value exposes the field's
      /// default 0.0.
      /// </summary>
      public bool HasDataUpdatePeriod
      {
         get
         {
            return _hasDataUpdatePeriod;
         }
         set
         {
            _hasDataUpdatePeriod = value;
         }
      }  
      /// <summary>
      /// Same guarded pattern as DataUpdatePeriod: reading before a value is assigned throws, and
      /// HasHandleOutOfRange tells whether it is set.
      /// </summary>
      public HandleOutOfRangeEnum HandleOutOfRange
      {
         get
         {
            if (!HasHandleOutOfRange)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
            }
            return _handleOutOfRange;
         }
         set
         {
            _handleOutOfRange = value;
            HasHandleOutOfRange = true;
         }
      }  
      public bool HasHandleOutOfRange
      {
         get
         {
            return _hasHandleOutOfRange;
         }
         set
         {
            _hasHandleOutOfRange = value;
         }
      }  
      /// <summary>
      /// A plain nullable child; the setter makes this object the parent of the new value, and the
      /// previously held value keeps whatever ParentElement it had.
      /// </summary>
      public ISwDataDefProps NetworkRepresentation
      {
         get
         {
            return _networkRepresentation;
         }
         set
         {
            _networkRepresentation = value;
            if (value != null)
            {
               value.ParentElement = this; 
            }
         }
      }  
      /// <summary>
      /// Guarded like DataUpdatePeriod: reading throws until a value is assigned or read from XML.
      /// </summary>
      public SenderIntentEnum SenderIntent
      {
         get
         {
            if (!HasSenderIntent)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'QueuedSenderComSpec.SenderIntent' failed. A value must be assigned first.");
            }
            return _senderIntent;
         }
         set
         {
            _senderIntent = value;
            HasSenderIntent = true;
         }
      }  
      public bool HasSenderIntent
      {
         get
         {
            return _hasSenderIntent;
         }
         set
         {
            _hasSenderIntent = value;
         }
      }  
      /// <summary>
      /// Same parent-linking setter as NetworkRepresentation; null simply removes the child.
      /// </summary>
      public ITransmissionAcknowledgementRequest TransmissionAcknowledge
      {
         get
         {
            return _transmissionAcknowledge;
         }
         set
         {
            _transmissionAcknowledge = value;
            if (value != null)
            {
               value.ParentElement = this; 
            }
         }
      }  
      /// <summary>
      /// Same parent-linking setter as NetworkRepresentation; null simply removes the child.
      /// </summary>
      public ITransmissionComSpecProps TransmissionProps
      {
         get
         {
            return _transmissionProps;
         }
         set
         {
            _transmissionProps = value;
            if (value != null)
            {
               value.ParentElement = this; 
            }
         }
      }  
      /// <summary>
      /// Same parent-linking setter as NetworkRepresentation; null simply removes the child.
      /// </summary>
      public IBooleanValueVariationPoint UsesEndToEndProtection
      {
         get
         {
            return _usesEndToEndProtection;
         }
         set
         {
            _usesEndToEndProtection = value;
            if (value != null)
            {
               value.ParentElement = this; 
            }
         }
      }     

      /// <summary>
      /// Looks the short name up in the composite network representations first, then inside the
      /// network representation, and returns the first hit or null. If both hold the name, the
      /// collection's entry wins; the other children and the data element reference are not
      /// searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get 
         {
            IAutosarReferrableObject referrable = CompositeNetworkRepresentations[shortName]; 
            if (referrable != null)
            {
               return referrable;
            }
            if (NetworkRepresentation != null)
            {
               referrable = NetworkRepresentation[shortName];
               if (referrable != null)
               {
                  return referrable;
               }
            }
            return null; 
         }
      }
      
      /// <summary>
      /// Each Create method builds a fresh object through V4xxMain.Factory and assigns it through
      /// the setter, so its parent is set and any existing child is replaced before it is returned.
      /// </summary>
      public ISwDataDefProps CreateNetworkRepresentation()
      {
         NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps(); 
         return NetworkRepresentation; 
      }
      
      public ITransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
      {
         TransmissionAcknowledge = V4xxMain.Factory.CreateTransmissionAcknowledgementRequest(); 
         return TransmissionAcknowledge; 
      }
      
      public ITransmissionComSpecProps CreateTransmissionProps()
      {
         TransmissionProps = V4xxMain.Factory.CreateTransmissionComSpecProps(); 
         return TransmissionProps; 
      }
      
      public IBooleanValueVariationPoint CreateUsesEndToEndProtection()
      {
         UsesEndToEndProtection = V4xxMain.Factory.CreateBooleanValueVariationPoint(); 
         return UsesEndToEndProtection; 
      }
      
      /// <summary>
      /// A deleted object is skipped together with its whole subtree. Otherwise it is visited
      /// itself, the level is raised, and each child is visited with its property name as role
      /// while CurrentLevel stays within MaxLevel. The level is then lowered again, so siblings see
      /// the same level. With CurrentLevel 0 and MaxLevel 0, only this object is visited, because
      /// the level becomes 1 before any child check.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty collection is not visited, but reading Count creates it if it did not
            // exist.
            if (CompositeNetworkRepresentations.Count > 0)
            {
               CompositeNetworkRepresentations.AcceptVisitor(visitor, "CompositeNetworkRepresentations");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // DataElementRef is created on access, so the reference is visited even when it has no
            // target.
            if (DataElementRef != null)
            {
               DataElementRef.AcceptVisitor(visitor, "DataElementRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (NetworkRepresentation != null)
            {
               NetworkRepresentation.AcceptVisitor(visitor, "NetworkRepresentation");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (TransmissionAcknowledge != null)
            {
               TransmissionAcknowledge.AcceptVisitor(visitor, "TransmissionAcknowledge");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (TransmissionProps != null)
            {
               TransmissionProps.AcceptVisitor(visitor, "TransmissionProps");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (UsesEndToEndProtection != null)
            {
               UsesEndToEndProtection.AcceptVisitor(visitor, "UsesEndToEndProtection");
            }
         }
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Built once and cached in the static field. The property descriptors are looked up by name
      /// in ISenderComSpecHelper's descriptor, so every name used here must exist there, or the
      /// indexer lookup fails while the descriptor is being built.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(QueuedSenderComSpec));
               _typeDescriptor.XsdName = "QUEUED-SENDER-COM-SPEC";
               _typeDescriptor.QualifiedName = "QueuedSenderComSpec";
               _typeDescriptor.Description = "Communication attributes specific to distribution of events (PPortPrototype, SenderReceiverInterface and dataElement carries an \"event\")."; 
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IQueuedSenderComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["CompositeNetworkRepresentations"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["HandleOutOfRange"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["SenderIntent"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionAcknowledge"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["TransmissionProps"]);
               _typeDescriptor.PropertyDescriptors.Add(ISenderComSpecHelper.TypeDescriptor.PropertyDescriptors["UsesEndToEndProtection"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the shared static descriptor, so every instance reports the same one.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor; 
      }

      /// <summary>
      /// Asks the base first, and a property the base knows wins. Optional values come back boxed
      /// when set and as null when unset, instead of throwing; for example, an unset "SenderIntent"
      /// yields found = true and null. Unknown names set found to false and return null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }
         if (propertyName == "CompositeNetworkRepresentations")
         {
            found = true;
            return CompositeNetworkRepresentations; 
         }
         if (propertyName == "DataElementRef")
         {
            found = true;
            return DataElementRef; 
         }
         if (propertyName == "DataUpdatePeriod")
         {
            found = true;
            if (HasDataUpdatePeriod)
            {
               return DataUpdatePeriod; 
            }
            return null;
         }
         if (propertyName == "HandleOutOfRange")
         {
            found = true;
            if (HasHandleOutOfRange)
            {
               return HandleOutOfRange; 
            }
            return null;
         }
         if (propertyName == "NetworkRepresentation")
         {
            found = true;
            return NetworkRepresentation; 
         }
         if (propertyName == "SenderIntent")
         {
            found = true;
            if (HasSenderIntent)
            {
               return SenderIntent; 
            }
            return null;
         }
         if (propertyName == "TransmissionAcknowledge")
         {
            found = true;
            return TransmissionAcknowledge; 
         }
         if (propertyName == "TransmissionProps")
         {
            found = true;
            return TransmissionProps; 
         }
         if (propertyName == "UsesEndToEndProtection")
         {
            found = true;
            return UsesEndToEndProtection; 
         }
         found = false;
         return null;
      }
      
      /// <summary>
      /// Asks the base first and returns true once a name is handled, or false for an unknown name.
      /// Child properties are assigned through their setters, so parent links are set just as with
      /// direct assignment.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "CompositeNetworkRepresentations")
         {
            // The collection is cleared before the new items are added. A value that is not an
            // IEnumerable<ICompositeNetworkRepresentation> becomes null under the as cast, so the
            // foreach throws a NullReferenceException after the old items are already gone.
            CompositeNetworkRepresentations.Clear();
            foreach (ICompositeNetworkRepresentation val in (value as IEnumerable<ICompositeNetworkRepresentation>))
            {
               CompositeNetworkRepresentations.Add(val);
            }
            return true;
         }
         if (propertyName == "DataElementRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'QueuedSenderComSpec.DataElementRef' is readonly.");
         }
         if (propertyName == "DataUpdatePeriod")
         {
            // Null marks the period absent. Any other value is unboxed, so it must be a boxed
            // double: a boxed int such as 5 throws InvalidCastException.
            if (value == null)
            {
               HasDataUpdatePeriod = false; 
               return true;
            }
            DataUpdatePeriod = (double)value;
            return true;
         }
         if (propertyName == "HandleOutOfRange")
         {
            if (value == null)
            {
               HasHandleOutOfRange = false; 
               return true;
            }
            HandleOutOfRange = (HandleOutOfRangeEnum)value;
            return true;
         }
         if (propertyName == "NetworkRepresentation")
         {
            // The as cast turns a value of any other type into null, which removes the child
            // instead of failing.
            NetworkRepresentation = value as ISwDataDefProps;
            return true;
         }
         if (propertyName == "SenderIntent")
         {
            if (value == null)
            {
               HasSenderIntent = false; 
               return true;
            }
            SenderIntent = (SenderIntentEnum)value;
            return true;
         }
         if (propertyName == "TransmissionAcknowledge")
         {
            TransmissionAcknowledge = value as ITransmissionAcknowledgementRequest;
            return true;
         }
         if (propertyName == "TransmissionProps")
         {
            TransmissionProps = value as ITransmissionComSpecProps;
            return true;
         }
         if (propertyName == "UsesEndToEndProtection")
         {
            UsesEndToEndProtection = value as IBooleanValueVariationPoint;
            return true;
         }
         return false;
      }
      
      /// <summary>
      /// With a target, first empties the target's own subtree through DeleteChild(null) and marks
      /// it deleted, then detaches it from the first slot that holds it. With null, clears the
      /// collection and sets all four single children to null, while the data element reference
      /// stays.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true; 
         }
         // For null every branch runs in turn; for a real target each branch returns as soon as it
         // has detached it.
         if (objectToBeDeleted == null || CompositeNetworkRepresentations.Contains(objectToBeDeleted as ICompositeNetworkRepresentation))
         {
            CompositeNetworkRepresentations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || NetworkRepresentation == objectToBeDeleted)
         {
            NetworkRepresentation = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TransmissionAcknowledge == objectToBeDeleted)
         {
            TransmissionAcknowledge = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TransmissionProps == objectToBeDeleted)
         {
            TransmissionProps = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || UsesEndToEndProtection == objectToBeDeleted)
         {
            UsesEndToEndProtection = null;
         }
         else
         {
            // Reached only for a non-null object held by no slot, and by then the object has
            // already been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      /// <summary>
      /// Writes after the base elements, in the order ReadElementsFromXml expects. It leaves out an
      /// empty collection, a reference with no target path, unset optional values and null
      /// children.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (CompositeNetworkRepresentations.Count > 0)
         {
            xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATIONS", XmlFormatHelpers.ArNamespaceUrl); 
            // The loop variable has the concrete CompositeNetworkRepresentation type, so an item
            // of another implementation type throws InvalidCastException.
            foreach (CompositeNetworkRepresentation item in CompositeNetworkRepresentations)
            {
               xmlWriter.WriteStartElement("COMPOSITE-NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl); 
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (DataElementRef != null && !String.IsNullOrEmpty(DataElementRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl); 
            ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasDataUpdatePeriod)
         {
            xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl); 
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DataUpdatePeriod)); 
            xmlWriter.WriteEndElement();
         }
         if (HasHandleOutOfRange)
         {
            xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.ArNamespaceUrl); 
            // Underscores in the enum member name become hyphens, so a member named A_B is written
            // as A-B; the reader turns hyphens back into underscores.
            xmlWriter.WriteString(HandleOutOfRange.ToString().Replace("_", "-")); 
            xmlWriter.WriteEndElement();
         }
         if (NetworkRepresentation != null)
         {
            xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl); 
            ((IXmlFormat)(NetworkRepresentation)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (HasSenderIntent)
         {
            xmlWriter.WriteStartElement("SENDER-INTENT", XmlFormatHelpers.ArNamespaceUrl); 
            xmlWriter.WriteString(SenderIntent.ToString().Replace("_", "-")); 
            xmlWriter.WriteEndElement();
         }
         if (TransmissionAcknowledge != null)
         {
            xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.ArNamespaceUrl); 
            ((IXmlFormat)(TransmissionAcknowledge)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (TransmissionProps != null)
         {
            xmlWriter.WriteStartElement("TRANSMISSION-PROPS", XmlFormatHelpers.ArNamespaceUrl); 
            ((IXmlFormat)(TransmissionProps)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UsesEndToEndProtection != null)
         {
            xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl); 
            ((IXmlFormat)(UsesEndToEndProtection)).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }        
      
      /// <summary>
      /// After the base has read its elements, each block checks whether the current node is its
      /// element, consumes it and calls Read, so the next block sees the following sibling. A block
      /// whose element is missing changes nothing, and an element out of this order is not consumed
      /// here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
         {
            // An empty element has no children and no end tag, so the loop is skipped and the
            // single Read below moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each child element is read and stepped over, and the end tag stops the loop.
               // Other nodes go to HandleUnexpectedXmlNode, and the loop only progresses if that
               // call moves the reader on.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATION")
                  {
                     ((IXmlFormat)(CompositeNetworkRepresentations.AddNew())).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMPOSITE-NETWORK-REPRESENTATIONS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMPOSITE-NETWORK-REPRESENTATIONS"); 
                  }
               }
            }
            // Steps past the end tag, or past the whole element when it was empty.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
         {
            ((IXmlFormat)(DataElementRef)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
         {
            // An empty element leaves the period unset, since only the setter raises
            // HasDataUpdatePeriod.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD"); 
               // ReadContentAsDouble parses the text as an XML double, so text it cannot parse
               // throws instead of leaving the value unset.
               DataUpdatePeriod = xmlReader.ReadContentAsDouble(); // reads Float64
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-OUT-OF-RANGE"); 
               HandleOutOfRangeEnum value;
               // Hyphens are mapped back to underscores to match the enum member names; when
               // parsing fails the property is not assigned and stays unset.
               if (XmlFormatUtilities.TryParseEnum<HandleOutOfRangeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "HandleOutOfRange")) 
               {
                  HandleOutOfRange = value;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
         {
            // CreateNetworkRepresentation already assigns the property, so this replaces any
            // earlier representation with a new one before its content is read.
            NetworkRepresentation = CreateNetworkRepresentation();
            ((IXmlFormat)(NetworkRepresentation)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-INTENT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SENDER-INTENT"); 
               SenderIntentEnum value;
               if (XmlFormatUtilities.TryParseEnum<SenderIntentEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "SenderIntent")) 
               {
                  SenderIntent = value;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE")
         {
            // Like the network representation, a new object is created and parented before its
            // content is read.
            TransmissionAcknowledge = CreateTransmissionAcknowledge();
            ((IXmlFormat)(TransmissionAcknowledge)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-PROPS")
         {
            TransmissionProps = CreateTransmissionProps();
            ((IXmlFormat)(TransmissionProps)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
         {
            UsesEndToEndProtection = CreateUsesEndToEndProtection();
            ((IXmlFormat)(UsesEndToEndProtection)).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }        
   } 
}
