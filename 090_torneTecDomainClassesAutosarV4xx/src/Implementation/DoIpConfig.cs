/*
 * Holds a DoIP configuration as a node in the AUTOSAR object tree: a protocol version string, a
 * collection of DoIP interfaces that is created on first access, and one optional logic address.
 * Each of the three members can be reached directly or by name through GetPropertyValue and
 * SetPropertyValue, and both of these consult the base class first. The same members drive child
 * lookup by short name, visiting, deletion and XML I/O. WriteElementsAsXml emits them in a fixed
 * order, and ReadElementsFromXml expects them back in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

   // This type is used in event arguments and must therefore be binary serializable.
   [System.Xml.Serialization.XmlInclude(typeof(DoIpConfig))]
   [Serializable]
   public class DoIpConfig : Foundation.Implementation.AutosarObject, IDoIpConfig
   {
      #region Attributes

      private string _doIpProtocolVersion;
      /// <summary>
      /// Stays null until the DoipInterfaces getter first runs.
      /// </summary>
      private IDoIpInterfaceCollection _doipInterfaces;
      private IDoIpLogicAddress _logicAddress;

      #endregion

      #region Constructors

      public DoIpConfig()
         : base()
      {
      }

      public DoIpConfig(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Public properties

      public string DoIpProtocolVersion
      {
         get 
         { return _doIpProtocolVersion; }

         set 
         {
            // A value that fails the positive-integer check is reported to the validator but is
            // still stored below, so invalid text read from XML survives in the model.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // The path is the nearest referrable ancestor's ElementPath plus "/.../". With no
               // such ancestor, the ?. yields null and the string concatenation gives just
               // "/.../".
               FoundationMain.Validator.SubmitMessage(
                  this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                  GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "DoIpProtocolVersion", value, null));
            }


            _doIpProtocolVersion = value;
         }
      }

      /// <summary>
      /// Assigned DoIP interfaces. At least one DOIP-INTERFACE shall be configured.
      /// </summary>
      public IDoIpInterfaceCollection DoipInterfaces
      {
         get
         { 
            // The collection is built with this config as its owner on first read, so callers
            // never see null here.
            if (_doipInterfaces == null)
            {
               _doipInterfaces = new DoIpInterfaceCollection(this);
            }
            return _doipInterfaces;
         }
      }

      /// <summary>
      /// The logical address of the DoIpEntity.
      /// </summary>
      public IDoIpLogicAddress LogicAddress
      {
         get 
         { return _logicAddress; }

         set 
         { 
            _logicAddress = value;
            // Assigning null clears the address without touching any parent link; an assigned
            // address gets this config as its parent.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the element with the specified short name.
      /// </summary>
      /// <param name="shortName"> The short name to be searched. </param>
      /// <returns> The element. </returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get 
         {
            IAutosarReferrableObject result;

            // Interfaces are searched before the logic address, so an interface and an address
            // sharing a short name resolve to the interface. Null means neither child matched.
            result = DoipInterfaces[shortName];
            if (result != null)
            {
               return result;
            }

            if (LogicAddress?.ShortName == shortName)
            {
               return LogicAddress;
            }

            return null;
         }
      }
      #endregion

      #region Methods

      public IDoIpLogicAddress CreateLogicAddress(string shortName = null)
      {
         // The setter replaces any existing address and sets the new one's parent to this config.
         this.LogicAddress = V4xxMain.Factory.CreateDoIpLogicAddress(shortName);
         return LogicAddress;
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted config is skipped together with its whole subtree.
         if (this.IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // Children are visited one level deeper, and MaxLevel cuts off recursion. If CurrentLevel
         // and MaxLevel are both 1 on entry, the level becomes 2 and no child is visited.
         visitor.CurrentLevel += 1;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DoipInterfaces.Count > 0))
         {
            this.DoipInterfaces.AcceptVisitor(visitor, "DoipInterfaces");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LogicAddress != null))
         {
            this.LogicAddress.AcceptVisitor(visitor, "LogicAddress");
         }
         // Restores the level so that later siblings are visited at the same depth as this config.
         visitor.CurrentLevel -= 1;
      }

      #region Type Descriptor

      static Foundation.ITypeDescriptor _typeDescriptor;

   	public static new Foundation.ITypeDescriptor TypeDescriptor
      {
         get 
         {
            var td = _typeDescriptor;
            // The descriptor is built once on first access and then cached in the static field.
            // Its property descriptors are looked up by name in the interface helper's descriptor.
            if (td == null)
            {
               td = _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DoIpConfig));
               td.XsdName = "DO-IP-CONFIG";
               td.QualifiedName = "DoIpConfig";
               td.Description = "This element defines the DoIp configuration for a specific Ecu.";
               td.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
               td.LifeCycleStatus = "valid";

               td.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IDoIpConfigHelper.TypeDescriptor);
               td.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               td.PropertyDescriptors.Add(V4xx.Implementation.IDoIpConfigHelper.TypeDescriptor.PropertyDescriptors["DoIpProtocolVersion"]);
               td.PropertyDescriptors.Add(V4xx.Implementation.IDoIpConfigHelper.TypeDescriptor.PropertyDescriptors["DoipInterfaces"]);
               td.PropertyDescriptors.Add(V4xx.Implementation.IDoIpConfigHelper.TypeDescriptor.PropertyDescriptors["LogicAddress"]);

            }
            return td;
         }
      }

      public override Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Property Access

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result;

         // Base-class properties are checked first, so a base property with the same name shadows
         // these cases.
         result = base.GetPropertyValue (propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
            case "DoIpProtocolVersion":
               found = true;
               return this.DoIpProtocolVersion;
            case "DoipInterfaces":
               found = true;
               return this.DoipInterfaces;
            case "LogicAddress":
               found = true;
               return this.LogicAddress;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         bool found;

         found = base.SetPropertyValue(propertyName, value);
         if (found)
         {
            return true;
         }

         switch (propertyName)
         {
            case "DoIpProtocolVersion":
               // A value that is not a string is stored as null.
               this.DoIpProtocolVersion = value as string;
               return true;
            case "DoipInterfaces":
               // The collection is emptied before copying, so the given sequence replaces the old
               // contents instead of being merged with them.
               this.DoipInterfaces.Clear ();
               IEnumerator<IDoIpInterface> doipinterfacesenum = (value as IEnumerable<IDoIpInterface>).GetEnumerator();
               while (doipinterfacesenum.MoveNext())
               {
                  var doip = doipinterfacesenum.Current;
                  this.DoipInterfaces.Add(doip);
               }
               return true;
            case "LogicAddress":
               this.LogicAddress = value as IDoIpLogicAddress;
               return true;
         }
         return false;
      }

      #endregion

      #region Deleted properties

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (null != objectToBeDeleted)
         {
            // The object first deletes all of its own children (null means all, as in this method)
            // and is then flagged as deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((null == objectToBeDeleted) || (this.DoipInterfaces.Contains(objectToBeDeleted as IDoIpInterface)))
         {
            this.DoipInterfaces.DeleteChild(objectToBeDeleted);
            if (null != objectToBeDeleted) return;
         }

         if ((null == objectToBeDeleted) || (this.LogicAddress == objectToBeDeleted))
         {
            this.LogicAddress = null;
            return;
         }

         // Reached only for a non-null object that is neither a listed interface nor the current
         // logic address.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

 
      #region XML Format

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements come first, and the order below must match the sequence of checks in
         // ReadElementsFromXml.
         base.WriteElementsAsXml(xmlWriter); // call always base class

         if (this._doIpProtocolVersion != null)
         {
           xmlWriter.WriteStartElement("DO-IP-PROTOCOL-VERSION", XmlFormatHelpers.ArNamespaceUrl);
           xmlWriter.WriteString(this.DoIpProtocolVersion);
           xmlWriter.WriteEndElement();
         }

         if (this.DoipInterfaces.Count > 0)
         {
           xmlWriter.WriteStartElement("DOIP-INTERFACES", XmlFormatHelpers.ArNamespaceUrl);
           foreach (var item in DoipInterfaces)
           {
             // Every interface in the collection must be the concrete DoIpInterface class,
             // otherwise this cast throws.
             var desc = (DoIpInterface)item;

             xmlWriter.WriteStartElement("DO-IP-INTERFACE", XmlFormatHelpers.ArNamespaceUrl);
             desc.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
           }
           xmlWriter.WriteEndElement();
         }

         if (this.LogicAddress != null)
         {
           xmlWriter.WriteStartElement("LOGIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
           (this.LogicAddress as IXmlFormat).WriteAsXml(xmlWriter);
           xmlWriter.WriteEndElement();
         }
      }

	  public override void ReadElementsFromXml(XmlReader xmlReader)
	  {

		 // Each element is matched once and only in this order, so an element that appears out of
		 // order is not consumed by this method.
		 base.ReadElementsFromXml (xmlReader);
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-PROTOCOL-VERSION"))
         {

            // An empty element leaves the version unchanged. The final Read steps past the element
            // in both cases.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DO-IP-PROTOCOL-VERSION");

               // The value passes through the property setter, so the validator also checks
               // versions read from XML.
               DoIpProtocolVersion = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DOIP-INTERFACES"))
         {

            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               for (;;)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DO-IP-INTERFACE"))
                  {
                     // Interfaces read here are appended to any already in the collection, because
                     // nothing clears it first.
                     IDoIpInterface item = DoipInterfaces.AddNew();
                     (item as IXmlFormat).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DOIP-INTERFACES"))
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DOIP-INTERFACES");
                  }
               }
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOGIC-ADDRESS"))
         {

            // Creates an address with no short name and parents it to this config, then fills it
            // from the XML.
            this.LogicAddress = CreateLogicAddress();
            (this.LogicAddress as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion XML Format

      #endregion
   }
}
