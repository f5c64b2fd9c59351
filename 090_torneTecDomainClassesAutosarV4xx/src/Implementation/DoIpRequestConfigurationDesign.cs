using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class specifies a range of target addresses and its interpretation as either physical or functional request.
   /// </summary>
   public class DoIpRequestConfigurationDesign : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IDoIpRequestConfigurationDesign
   {
      #region Interface IAutosarObject
      /// <summary>
      /// Only this object is visited because it has no child objects, so no visitor level is
      /// counted here. Deleted objects are skipped, so a visitor never sees them.
      /// </summary>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
      }
      #endregion

      #region Properties of metaclass DoIpRequestConfigurationDesign
      /// <summary>
      /// Specifies the closed interval upper bound of the represented decimal DoIP logical target address.
      /// </summary>
      public string EndAddress
      {
         get { return _endAddress; }
         set
         {
            // A value that fails the positive-integer check is reported to the validator but still
            // stored. The model can therefore hold, and write back out, whatever was read or
            // assigned.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // This object has no short name of its own, so the message path is the nearest
               // referrable ancestor's ElementPath followed by "/.../".
               torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../" , "EndAddress", value, null));
            }
            _endAddress = value;
         }
      }
      private string _endAddress;

      /// <summary>
      /// Specifies if the range refers to a physical or a functional address.
      /// </summary>
      public RequestTypeEnum RequestType
      {
         // RequestType is optional. Reading it before a value is assigned throws, so callers check
         // HasRequestType first.
         get
         {
            if (!HasRequestType)
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DoIpRequestConfigurationDesign.RequestType' failed. A value must be assigned first.");
            }
            return _requestType;
         }
         set
         {
            _requestType = value;
            // Any assignment marks the property as set, including the enum's default value.
            HasRequestType = true;
         }
      }
      private RequestTypeEnum _requestType;

      /// <summary>
      /// true if property RequestType has a value assigned; otherwise false.
      /// </summary>
	  public bool HasRequestType
	  {
	     // Setting this to false hides the stored value without clearing it. The getter throws
	     // again and the XML writer omits REQUEST-TYPE.
	     get { return _hasRequestType; }
	     set { _hasRequestType = value; }
	  }
      private bool _hasRequestType;

      /// <summary>
      /// Specifies the closed interval lower bound of the represented decimal DoIP logical target address.
      /// </summary>
      public string StartAddress
      {
         get { return _startAddress; }
         set
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../" , "StartAddress", value, null));
            }
            _startAddress = value;
         }
      }
      private string _startAddress;

      #endregion

      #region Constructors
      /// <summary>
      /// Constructs an instance of metaclass DoIpRequestConfigurationDesign.
      /// </summary>
      public DoIpRequestConfigurationDesign()
      {
      }

      /// <summary>
      /// Constructs an instance of metaclass DoIpRequestConfigurationDesign.
      /// </summary>
      /// <param name="parent">The new instance will be added to the metaelement collection of parent.</param>
      public DoIpRequestConfigurationDesign(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      #region Interface ITypeDescriptorProvider
      /// <summary>
      /// Built on first access and then shared by all instances. Property descriptors are looked up
      /// by name in the interface helper's descriptor, so these names must match the names used
      /// there.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DoIpRequestConfigurationDesign));
               _typeDescriptor.XsdName = "DO-IP-REQUEST-CONFIGURATION-DESIGN";
               _typeDescriptor.QualifiedName = "DoIpRequestConfigurationDesign";
               _typeDescriptor.Description = "This meta-class specifies a range of target addresses and its interpretation as either physical or functional request.";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["EndAddress"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["RequestType"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpRequestConfigurationDesignHelper.TypeDescriptor.PropertyDescriptors["StartAddress"]);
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

      /// <summary>
      /// Base-class properties are resolved first. The found flag tells a known name apart from an
      /// unknown one, because a known property can still return null; an unset RequestType gives
      /// null with found set to true.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;

         switch(propertyName)
         {
            case "EndAddress":
               found = true;
               return EndAddress;
            case "RequestType":
               found = true;
               if (HasRequestType)
               {
                  return RequestType;
               }
               else
               {
                  return null;
               }
            case "StartAddress":
               found = true;
               return StartAddress;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// This is the inverse of GetPropertyValue and returns false only for names that neither this
      /// class nor the base handles. For RequestType, null clears the flag. A non-string address
      /// value becomes null through the as cast.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         switch (propertyName)
         {
            case "EndAddress":
               EndAddress = value as string;
               return true;
            case "RequestType":
               if (value == null)
               {
                  HasRequestType = false;
               }
               else
               {
                  // The value must be a boxed RequestTypeEnum; unboxing any other type throws
                  // InvalidCastException.
                  RequestType = (RequestTypeEnum)value;
               }
               return true;
            case "StartAddress":
               StartAddress = value as string;
               return true;
         }
         return false;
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
         // Null addresses are omitted and an empty string is written as an empty element. The
         // element order END, REQUEST-TYPE, START must match the order the reader expects.
         if (_endAddress != null)
         {
            xmlWriter.WriteStartElement("END-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EndAddress);
            xmlWriter.WriteEndElement();
         }

         if (HasRequestType)
         {
            xmlWriter.WriteStartElement("REQUEST-TYPE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(RequestType.ToString());
            xmlWriter.WriteEndElement();
         }

         if (_startAddress != null)
         {
            xmlWriter.WriteStartElement("START-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(StartAddress);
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
         // Children are expected in a fixed order. Each block consumes its element only if it is
         // the current node, so a missing element is skipped and an out-of-order one is left for
         // the caller.
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element)  && (xmlReader.LocalName == "END-ADDRESS"))
         {
            // An empty element carries no text. The Read after this block then only steps past it
            // and leaves the property unchanged.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "END-ADDRESS");
               // ReadContentAsString stops on the end element, and the Read below moves past it to
               // the next sibling.
               EndAddress = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element)  && (xmlReader.LocalName == "REQUEST-TYPE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUEST-TYPE");
               RequestTypeEnum value;
               // If the text does not parse, RequestType stays unset. The object and property name
               // are passed in so the failure can be attributed.
               if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<RequestTypeEnum>(xmlReader.ReadContentAsString(), out value, this, "RequestType"))
               {
                  RequestType = value;
               }
            }
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element)  && (xmlReader.LocalName == "START-ADDRESS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "START-ADDRESS");
               StartAddress = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }



      #endregion
   } // class DoIpRequestConfigurationDesign

   /// <summary>
   /// List of DoIpRequestConfigurationDesign.
   /// </summary>
   public class DoIpRequestConfigurationDesignCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IDoIpRequestConfigurationDesign>, IDoIpRequestConfigurationDesignCollection
   {
      /// <summary>
      /// Constructs an instance of class DoIpRequestConfigurationDesignCollection. 
      /// </summary>
      public DoIpRequestConfigurationDesignCollection()
      {
      }

      /// <summary>
      /// Constructs an instance of class DoIpRequestConfigurationDesignCollection. 
      /// </summary>
      /// <param name="parent">Parent AutosarObject.</param> 
      public DoIpRequestConfigurationDesignCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Adds an IDoIpRequestConfigurationDesign item to the list.
      /// </summary>
      /// <param name="item">The object added to the list.</param> 
      public void Add(IDoIpRequestConfigurationDesign item)
      {
         // The parent is set after the base add, so every stored item points back to this
         // collection.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new instance of IDoIpRequestConfigurationDesign and adds it to the list.
      /// </summary>
      public IDoIpRequestConfigurationDesign AddNew()
      {
         // The instance is created through the factory, then added through Add so that its parent
         // is set.
         IDoIpRequestConfigurationDesign item = V4xxMain.Factory.CreateDoIpRequestConfigurationDesign();
         Add(item);
         return item;
      }

      /// <summary>
      /// Inserts an IDoIpRequestConfigurationDesign item to the list at the given index.
      /// </summary>
      /// <param name="index">The zero-based index at which the element should be inserted.</param>
      /// <param name="item">The object added to the list.</param> 
      public void Insert(Int32 index, IDoIpRequestConfigurationDesign item)
      {
         base.Insert(index, item);
         // As in Add, the parent is set once the item is in the list.
         item.ParentElement = this;
      }

   }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
