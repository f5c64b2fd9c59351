/*
 * Holds up to three optional child objects: a DHCP server configuration, a DoIP entity and a time
 * synchronization. Each child takes this object as its parent when assigned through its property.
 * The Create methods build children through V4xxMain.Factory and attach them, and the XML reader
 * uses them, so parsed children are parented before they read their own content. Visiting,
 * property access, deletion and both XML directions handle the three children in the same fixed
 * order. The reader checks each element name once in that sequence, so only elements appearing in
 * that order are picked up.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class InfrastructureServices : AutosarObject, IInfrastructureServices
   {
      public InfrastructureServices()
      {
      }

      public InfrastructureServices(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Assigning a non-null value sets its ParentElement to this object; the previously held
      /// object is not touched, and null simply empties the slot.
      /// </summary>
      public IDhcpServerConfiguration DhcpServerConfiguration
      {
         get
         {
            return _dhcpServerConfiguration;
         }
         set
         {
            _dhcpServerConfiguration = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      public IDoIpEntity DoIpEntity
      {
         get
         {
            return _doIpEntity;
         }
         set
         {
            _doIpEntity = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      public ITimeSynchronization TimeSynchronization
      {
         get
         {
            return _timeSynchronization;
         }
         set
         {
            _timeSynchronization = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

        /// <summary>
        /// Searches DhcpServerConfiguration and then TimeSynchronization only, returning the first
        /// non-null match or null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject value;
        
                if (this.DhcpServerConfiguration != null)
                {
                    value = ((IAutosarObject)this.DhcpServerConfiguration)[shortName]; if (value != null) { return value; }
                }
        
                if (this.TimeSynchronization != null)
                {
                    value = ((IAutosarObject)this.TimeSynchronization)[shortName]; if (value != null) { return value; }
                }
        
                return null;
            }
        }
        #region Additional Public Methods

        /// <summary>
        /// Replaces any existing child with a fresh factory-made one; the replaced object is not
        /// marked deleted.
        /// </summary>
        public IDhcpServerConfiguration CreateDhcpServerConfiguration()
        {
            DhcpServerConfiguration = V4xxMain.Factory.CreateDhcpServerConfiguration();
            return DhcpServerConfiguration;
        }
        public IDoIpEntity CreateDoIpEntity()
        {
            DoIpEntity = V4xxMain.Factory.CreateDoIpEntity();
            return DoIpEntity;
        }
        public ITimeSynchronization CreateTimeSynchronization()
        {
            TimeSynchronization = V4xxMain.Factory.CreateTimeSynchronization();
            return TimeSynchronization;
        }
        /// <summary>
        /// Uses the same depth pattern as other model objects: a deleted object is skipped
        /// entirely, children are visited only while CurrentLevel &lt;= MaxLevel, and the level is
        /// restored at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DhcpServerConfiguration != null)
            {
                ((IAutosarObjectBase)this.DhcpServerConfiguration).AcceptVisitor(visitor, "DhcpServerConfiguration");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DoIpEntity != null)
            {
                ((IAutosarObjectBase)this.DoIpEntity).AcceptVisitor(visitor, "DoIpEntity");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TimeSynchronization != null)
            {
                ((IAutosarObjectBase)this.TimeSynchronization).AcceptVisitor(visitor, "TimeSynchronization");
            }

            visitor.CurrentLevel--;
        }
        #endregion
        #region Metadata Handling

        /// <summary>
        /// Built once and cached; the three property descriptors are added in the same order used
        /// for serialization.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(InfrastructureServices));
                    _typeDescriptor.XsdName = "INFRASTRUCTURE-SERVICES";
                    _typeDescriptor.QualifiedName = "InfrastructureServices";
                    _typeDescriptor.Description = "Defines the network infrastructure services provided or consumed.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInfrastructureServicesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IInfrastructureServicesHelper.TypeDescriptor.PropertyDescriptors["DhcpServerConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInfrastructureServicesHelper.TypeDescriptor.PropertyDescriptors["DoIpEntity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInfrastructureServicesHelper.TypeDescriptor.PropertyDescriptors["TimeSynchronization"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// A known name reports found = true even when that child slot is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "DhcpServerConfiguration")
            {
                found = true;
                return this.DhcpServerConfiguration;
            }

            if (propertyName == "DoIpEntity")
            {
                found = true;
                return this.DoIpEntity;
            }

            if (propertyName == "TimeSynchronization")
            {
                found = true;
                return this.TimeSynchronization;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Uses as-casts, so a value of the wrong type stores null and clears that slot while still
        /// returning true.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "DhcpServerConfiguration")
            {
                this.DhcpServerConfiguration = value as IDhcpServerConfiguration;
                return true;
            }

            if (propertyName == "DoIpEntity")
            {
                this.DoIpEntity = value as IDoIpEntity;
                return true;
            }

            if (propertyName == "TimeSynchronization")
            {
                this.TimeSynchronization = value as ITimeSynchronization;
                return true;
            }

            return false;
        }
        #endregion
        #region Additional Public Methods

        /// <summary>
        /// With null, all three slots are cleared and the last branch returns. With a specific
        /// object, that object is emptied and flagged deleted before the matching slot is cleared.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.DhcpServerConfiguration == objectToBeDeleted)
            {
                this.DhcpServerConfiguration = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.DoIpEntity == objectToBeDeleted)
            {
                this.DoIpEntity = null;
                if (objectToBeDeleted != null) return;
            }

            // This branch returns for both cases, so the exception below is reached only by a
            // specific object that is in none of the slots.
            if (objectToBeDeleted == null || this.TimeSynchronization == objectToBeDeleted)
            {
                this.TimeSynchronization = null;
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// The base class writes its elements first. Each present child is wrapped in its own
        /// element in the AUTOSAR namespace, and the child writes its content inside that wrapper.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.DhcpServerConfiguration != null)
         {
            xmlWriter.WriteStartElement("DHCP-SERVER-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.DhcpServerConfiguration).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.DoIpEntity != null)
         {
            xmlWriter.WriteStartElement("DO-IP-ENTITY", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.DoIpEntity).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.TimeSynchronization != null)
         {
            xmlWriter.WriteStartElement("TIME-SYNCHRONIZATION", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.TimeSynchronization).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Checks each optional element once, in fixed order, after the base class has read its
      /// elements. An element that is missing or appears out of order is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DHCP-SERVER-CONFIGURATION")
         {
            // Creating through the factory sets the child's parent before it parses its own
            // content.
            this.DhcpServerConfiguration = CreateDhcpServerConfiguration();
            ((IXmlFormat)this.DhcpServerConfiguration).ReadFromXml(xmlReader);
            // Advances the reader one node after the child's read, before the next element name is
            // checked.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-ENTITY")
         {
            this.DoIpEntity = CreateDoIpEntity();
            ((IXmlFormat)this.DoIpEntity).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNCHRONIZATION")
         {
            this.TimeSynchronization = CreateTimeSynchronization();
            ((IXmlFormat)this.TimeSynchronization).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
            #endregion
      #region Private Fields
      /// <summary>
      /// The three child slots are held through the public properties so that assignment also sets
      /// the parent.
      /// </summary>
      private IDhcpServerConfiguration _dhcpServerConfiguration;
      private IDoIpEntity _doIpEntity;
      private ITimeSynchronization _timeSynchronization;
      /// <summary>
      /// Shared by all instances and filled on the first TypeDescriptor access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion
        }
}
