/*
 * Holds the Ethernet global time domain properties as one node in a tree of AUTOSAR objects. Its
 * single children (VariationPoint, CrcFlags) and the coupling port collection are parented to this
 * object when assigned. The two string properties are checked by pattern helpers, and failures go
 * to the global validator. Values can be read and written by property name, walked by a visitor
 * down to a depth limit, and deleted one child at a time or all at once. The object serializes to
 * and from XML as optional child elements in one fixed order, and reading relies on that same
 * order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   public class EthGlobalTimeDomainProps : AutosarObject, IEthGlobalTimeDomainProps
   {
      private IVariationPoint _variationPoint;

      private IEthTSynCrcFlags _crcFlags;

      private string _destinationPhysicalAddress;

      /// <summary>
      /// Created on first read of FupDataIdLists, so the property never returns null.
      /// </summary>
      private IList<string> _fupDataIdLists;

      /// <summary>
      /// Created on first read of ManagedCouplingPorts with this object as the owner of the
      /// collection.
      /// </summary>
      private IEthGlobalTimeManagedCouplingPortCollection _managedCouplingPorts;

      /// <summary>
      /// Only meaningful while _hasMessageCompliance is true; an enum cannot be null, so the flag
      /// marks whether a value was ever given.
      /// </summary>
      private EthGlobalTimeMessageFormatEnum _messageCompliance;

      private bool _hasMessageCompliance;

      private string _vlanPriority;

      /// <summary>
      /// Shared by every instance and built on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public EthGlobalTimeDomainProps()
      {
      }

      /// <summary>
      /// The parent is handed to the base class so that GetAncestor can later find a referrable
      /// ancestor for validator paths.
      /// </summary>
      public EthGlobalTimeDomainProps(IAutosarObjectBase parent) : base(parent)
      {
      }

      public new IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         // A non-null child gets this object as its ParentElement; assigning null only clears the
         // field and leaves the old child untouched.
         set
         {
            this._variationPoint = value;
            
            if( value != null )
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      public IEthTSynCrcFlags CrcFlags
      {
         get
         {
            return this._crcFlags;
         }
         // Like VariationPoint, a non-null value is re-parented to this object so deletion and
         // path lookups can climb from it.
         set
         {
            this._crcFlags = value;
            
            if( value != null )
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      public string DestinationPhysicalAddress
      {
         get
         {
            return this._destinationPhysicalAddress;
         }
         set
         {
            // A value that fails the MAC address check is reported to the validator but is still
            // stored. Without a referrable ancestor the path is just "/.../".
            if( torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckMacAddressStringFacets((string)value) == false )
            {
               FoundationMain.Validator.SubmitMessage(
                  this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "DestinationPhysicalAddress",
                     value,
                     null
                  )
               );
            }
            
            this._destinationPhysicalAddress = value;
         }
      }

      /// <summary>
      /// There is no setter; callers change the returned list in place, and SetPropertyValue and
      /// XML reading fill it the same way.
      /// </summary>
      public IList< string > FupDataIdLists
      {
         get
         {
            if(this._fupDataIdLists == null)
            {
               this._fupDataIdLists = new List< string >();
            }
            
            return this._fupDataIdLists;
         }
      }

      public IEthGlobalTimeManagedCouplingPortCollection ManagedCouplingPorts
      {
         get
         {
            if(this._managedCouplingPorts == null)
            {
               this._managedCouplingPorts = new EthGlobalTimeManagedCouplingPortCollection( this );
            } 
            return this._managedCouplingPorts;
         }
      }

      /// <summary>
      /// Reading before any value has been set throws instead of returning the enum's default
      /// value, so check HasMessageCompliance first.
      /// </summary>
      public EthGlobalTimeMessageFormatEnum MessageCompliance
      {
         get
         {
            if( this.HasMessageCompliance == false )
            {
               throw new AutosarPropertyValueNotSetException(
                  "Getter for optional property 'EthGlobalTimeDomainProps.MessageCompliance' failed. A value must be assigned first." 
               );
            }
            return this._messageCompliance;
         }
         set
         {
            // Setting any value, including the enum's default, marks the property as present.
            this._messageCompliance = value;
            this.HasMessageCompliance = true;
         }
      }

      public bool HasMessageCompliance
      { 
         get
         {
            return this._hasMessageCompliance;
         }
         // Setting this to false makes the value count as unset again; _messageCompliance keeps
         // its old value but is hidden behind the exception in the getter.
         set
         {
            this._hasMessageCompliance = value;
         }
      }

      public string VlanPriority
      {
         get
         {
            return this._vlanPriority;
         }
         // As with DestinationPhysicalAddress, a value that fails the positive integer check is
         // reported and then stored anyway, so the getter may return a non-numeric string.
         set
         {
            if( torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckPositiveIntegerFacets((string)value) == false )
            {
               FoundationMain.Validator.SubmitMessage(
                  this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "VlanPriority",
                     value,
                     null
                  )
               );
            }
            
            this._vlanPriority = value;
         }
      }

      /// <summary>
      /// Short-name lookup goes only through the VariationPoint child; without one, every name
      /// resolves to null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if( this.VariationPoint != null )
            {
               return ((IAutosarObject)this.VariationPoint)[shortName];
            }
            else
            {
               return null;
            }
         }
      }

      /// <summary>
      /// The new object goes through the VariationPoint setter, so it is parented to this object
      /// before it is returned.
      /// </summary>
      public new IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      public IEthTSynCrcFlags CreateCrcFlags()
      {
         this.CrcFlags = V4xxMain.Factory.CreateEthTSynCrcFlags();
         return this.CrcFlags;
      }

      /// <summary>
      /// A deleted object is skipped together with its whole subtree. Otherwise the node itself is
      /// visited first, and its children follow one level deeper.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if(this.IsDeleted == true)
         {
            return;
         }

         visitor.Visit<EthGlobalTimeDomainProps>(this, role);
         
         // Example: with CurrentLevel 0 and MaxLevel 0, this node is visited, the level becomes 1,
         // and every child check below fails. The decrement at the end restores 0 for the siblings
         // visited next.
         visitor.CurrentLevel++;
         if( ( visitor.CurrentLevel <= visitor.MaxLevel ) && ( this.VariationPoint != null ) )
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if( ( visitor.CurrentLevel <= visitor.MaxLevel ) && ( this.CrcFlags != null ) )
         {
            this.CrcFlags.AcceptVisitor(visitor, "CrcFlags");
         }
         // Reading Count goes through the getter, so this creates an empty coupling port
         // collection if none existed yet.
         if( ( visitor.CurrentLevel <= visitor.MaxLevel ) && ( this.ManagedCouplingPorts.Count > 0 ) )
         {
            this.ManagedCouplingPorts.AcceptVisitor(visitor, "ManagedCouplingPorts");
         }
         visitor.CurrentLevel--;
      }

      /// <summary>
      ///   The type descriptor for this object type.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get 
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EthGlobalTimeDomainProps));
               _typeDescriptor.XsdName = @"ETH-GLOBAL-TIME-DOMAIN-PROPS";
               _typeDescriptor.QualifiedName = @"EthGlobalTimeDomainProps";
               _typeDescriptor.Description = @"Enables the definition of Ethernet Global Time specific properties.";
               _typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Properties are listed in the same order as the XML elements in
               // WriteElementsAsXml.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["CrcFlags"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["DestinationPhysicalAddress"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["FupDataIdLists"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["ManagedCouplingPorts"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["MessageCompliance"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthGlobalTimeDomainPropsHelper.TypeDescriptor.PropertyDescriptors["VlanPriority"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {   
         return TypeDescriptor;
      }

      /// <summary>
      /// Names the base class knows are answered there first; only unknown names reach the switch.
      /// found tells callers apart a missing property from one whose value is null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object ret = base.GetPropertyValue(propertyName,  ref found);
         if (found)
         {
            return ret;
         }

         switch(propertyName)
         {
            case "VariationPoint":
               found = true;
               return this.VariationPoint;
            case "CrcFlags":
               found = true;
               return this.CrcFlags;
            case "DestinationPhysicalAddress":
               found = true;
               return this.DestinationPhysicalAddress;
            case "FupDataIdLists":
               found = true;
               return this.FupDataIdLists;
            case "ManagedCouplingPorts":
               found = true;
               return this.ManagedCouplingPorts;
            case "MessageCompliance":
               found = true;
               // An unset MessageCompliance comes back as null instead of throwing, so generic
               // callers can read every property without checking the flag.
               if( this.HasMessageCompliance == false )
               {
                  return null;
               }
               return this.MessageCompliance;
            case "VlanPriority":
               found = true;
               return this.VlanPriority;
         }  
         
         found = false;
         return null;
      }

      /// <summary>
      /// Returns false only for names neither the base nor this class knows. Scalar and
      /// single-child values go through the normal setters, so validation and parenting still
      /// happen.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if( base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }

         switch(propertyName)
         {
            case "VariationPoint":
               // With as, a value of the wrong type becomes null and clears the property instead
               // of throwing.
               this.VariationPoint = value as IVariationPoint;
               return true;
            case "CrcFlags":
               this.CrcFlags = value as IEthTSynCrcFlags;
               return true;
            case "DestinationPhysicalAddress":
               this.DestinationPhysicalAddress = value as string;
               return true;
            case "FupDataIdLists":
               // The list is replaced, not merged: it is cleared and refilled item by item, so
               // value must be an enumerable of strings.
               this.FupDataIdLists.Clear();
               foreach( string newItem in value as IEnumerable<string> )
               {
                  this.FupDataIdLists.Add(newItem );
               }
               // The collection cases leave the switch through break and report success at the
               // final return true.
               break;
            case "ManagedCouplingPorts":
               this.ManagedCouplingPorts.Clear();
               foreach( IEthGlobalTimeManagedCouplingPort newItem in value as IEnumerable<IEthGlobalTimeManagedCouplingPort> )
               {
                  this.ManagedCouplingPorts.Add(newItem );
               }
               break;
            case "MessageCompliance":
               // null clears only the flag, which mirrors GetPropertyValue returning null for an
               // unset value.
               if( value == null )
               {
                  this.HasMessageCompliance = false;
                  return true;
               }
               this.MessageCompliance = (EthGlobalTimeMessageFormatEnum)value;
               return true;
            case "VlanPriority":
               this.VlanPriority = value as string;
               return true;
            default:
               return false;
         }
         return true;
      }

      /// <summary>
      /// A non-null argument must be a direct child; its own subtree is emptied first, it is marked
      /// deleted, and then the slot that holds it is cleared.
      /// </summary>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted)
      {
         if( objectToBeDeleted != null )
         {
            // Passing null tells the child to remove all of its own children, so the whole subtree
            // is torn down before the child is flagged.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if( ( objectToBeDeleted == null ) || ( this.VariationPoint == objectToBeDeleted ) )
         {
            this.VariationPoint = null;
            if( objectToBeDeleted != null ) return;
         }
         if( ( objectToBeDeleted == null ) || ( this.CrcFlags == objectToBeDeleted ) )
         {
            this.CrcFlags = null;
            if( objectToBeDeleted != null ) return;
         }
         // Example: deleting a coupling port fails the two checks above, is found in the
         // collection here, and the collection deletes it.
         if( ( objectToBeDeleted == null ) || ( this.ManagedCouplingPorts.Contains(objectToBeDeleted as IEthGlobalTimeManagedCouplingPort ) ) )
         {
            this.ManagedCouplingPorts.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only when a non-null object matches neither single child nor any coupling port.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      
      /// <summary>
      /// The base class writes its elements first. Each optional element is left out when null,
      /// empty or unset, and the order here is the order ReadElementsFromXml expects.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.CrcFlags != null)
         {
            xmlWriter.WriteStartElement("CRC-FLAGS", XmlFormatHelpers.ArNamespaceUrl);
            this.CrcFlags.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The field is tested directly; an empty string is still written, as an element with no
         // text.
         if (this._destinationPhysicalAddress != null)
         {
            xmlWriter.WriteStartElement("DESTINATION-PHYSICAL-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.DestinationPhysicalAddress );
            xmlWriter.WriteEndElement();
         }
         if (this.FupDataIdLists.Count > 0)
         {
            xmlWriter.WriteStartElement("FUP-DATA-ID-LISTS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(string item in this.FupDataIdLists)
            {
               xmlWriter.WriteStartElement("FUP-DATA-ID-LIST", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(item );
               xmlWriter.WriteEndElement();
            };
            xmlWriter.WriteEndElement();
         }
         if (this.ManagedCouplingPorts.Count > 0)
         {
            xmlWriter.WriteStartElement("MANAGED-COUPLING-PORTS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(IEthGlobalTimeManagedCouplingPort item in this.ManagedCouplingPorts)
            {
               
               // Every item is cast to the concrete class, so a collection item of another
               // IEthGlobalTimeManagedCouplingPort implementation throws InvalidCastException.
               EthGlobalTimeManagedCouplingPort clazz = (EthGlobalTimeManagedCouplingPort)item;
               xmlWriter.WriteStartElement("ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT", XmlFormatHelpers.ArNamespaceUrl);
               clazz.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            };
            xmlWriter.WriteEndElement();
         }
         if (this.HasMessageCompliance == true)
         {
            xmlWriter.WriteStartElement("MESSAGE-COMPLIANCE", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum name become hyphens, for example A_B is written as A-B;
            // reading does the reverse.
            xmlWriter.WriteString(this.MessageCompliance.ToString().Replace('_', '-') );
            xmlWriter.WriteEndElement();
         }
         if (this._vlanPriority != null)
         {
            xmlWriter.WriteStartElement("VLAN-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.VlanPriority );
            xmlWriter.WriteEndElement();
         }
      }
      

      /// <summary>
      /// The reader is expected to sit on the first child element after the base class's elements.
      /// Each optional element is tried once, in the write order, and every branch ends by moving
      /// past its element. An element that comes later than expected is not recognized by the
      /// checks already passed and stays unread here.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns and parents the new child, so the assignment
            // here sets the same object again.
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            // Moves the reader past the VARIATION-POINT element so the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CRC-FLAGS")
         {
            this.CrcFlags = CreateCrcFlags();
            this.CrcFlags.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-PHYSICAL-ADDRESS")
         {
            // For an empty element the property keeps its previous value. Otherwise the reader
            // steps onto the text node, and ReadContentAsString leaves it on the end tag.
            if (xmlReader.IsEmptyElement != true)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-PHYSICAL-ADDRESS");
               // The value goes through the setter, so a badly formed address read from XML is
               // reported to the validator but still kept.
               this.DestinationPhysicalAddress = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FUP-DATA-ID-LISTS")
         {
            if (xmlReader.IsEmptyElement != true)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FUP-DATA-ID-LIST")
                  {
                     // An empty FUP-DATA-ID-LIST element still adds an entry, as an empty string.
                     string item = String.Empty;
                     if (!xmlReader.IsEmptyElement)
                     {
                        xmlReader.Read();
                        item = xmlReader.ReadContentAsString();
                     }
                     // Items are appended to the existing list without clearing it first, so
                     // reading into a filled object keeps the old entries.
                     this.FupDataIdLists.Add(item);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "FUP-DATA-ID-LISTS")
                  {
                     break;
                  }
                  else
                  {
                     // Any other node in the list is passed to the helper, which must move the
                     // reader on for the loop to end.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUP-DATA-ID-LISTS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MANAGED-COUPLING-PORTS")
         {
            if (xmlReader.IsEmptyElement != true)
            {
               xmlReader.Read();
               while (true)
               {
                  // Each port is created through AddNew, which adds it to the collection, and then
                  // it reads its own content from the current element.
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ETH-GLOBAL-TIME-MANAGED-COUPLING-PORT")
                  {
                     ((IEthGlobalTimeManagedCouplingPort)(this.ManagedCouplingPorts.AddNew())).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "MANAGED-COUPLING-PORTS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MANAGED-COUPLING-PORTS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-COMPLIANCE")
         {
            if (xmlReader.IsEmptyElement != true)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-COMPLIANCE");
               // Hyphens are turned back into underscores before parsing. If parsing fails, the
               // value is not assigned and HasMessageCompliance stays as it was.
               if( XmlFormatUtilities.TryParseEnum<EthGlobalTimeMessageFormatEnum>(xmlReader.ReadContentAsString().Replace('-', '_'), out EthGlobalTimeMessageFormatEnum enumValue, this, "MessageCompliance") )
               {
                  this.MessageCompliance =  enumValue;
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VLAN-PRIORITY")
         {
            if (xmlReader.IsEmptyElement != true)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "VLAN-PRIORITY");
               // Like DestinationPhysicalAddress, the text passes through the setter's positive
               // integer check and is stored even when it fails.
               this.VlanPriority = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}
