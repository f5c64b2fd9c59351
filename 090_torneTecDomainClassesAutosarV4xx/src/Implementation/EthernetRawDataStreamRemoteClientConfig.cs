/*
 * Models an optional pair of UDP credential children for a remote client configuration, one for
 * multicast and one for unicast. Each child's ParentElement is pointed back at this object when
 * the child is assigned. Children are created through the V4xx factory, found by short name
 * through the indexer, walked by visitors up to a depth limit, and removed through DeleteChild,
 * which also marks them deleted. XML reading and writing treat the two children as nested elements
 * in a fixed order, multicast first. The static type descriptor and the name-based property
 * accessors expose the same two properties to generic framework code.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class EthernetRawDataStreamRemoteClientConfig : AutosarObject, IEthernetRawDataStreamRemoteClientConfig
   {
      #region Private fields
      
      /// <summary>
      /// Optional child; when it is null, no MULTICAST-CREDENTIALS element is written.
      /// </summary>
      private IRawDataStreamEthernetUdpCredentials _multicastCredentials;
      /// <summary>
      /// Optional child of the same credential type as the multicast one, serialised as
      /// UNICAST-UDP-CREDENTIALS.
      /// </summary>
      private IRawDataStreamEthernetUdpCredentials _unicastUdpCredentials;
      
      /// <summary>
      /// A reference to the collection of descriptors for all concepts.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      /// <summary>
      /// Default constructor. Should not be called by the application (instance is created by the factory).
      /// </summary>
      public EthernetRawDataStreamRemoteClientConfig()
         : base()
      {
      }

      /// <summary>
      /// Constructor used by the object factory. Should not be called by the application.
      /// </summary>
      /// <param name="parent">Direct parent of the new instance</param>
      public EthernetRawDataStreamRemoteClientConfig(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public IRawDataStreamEthernetUdpCredentials MulticastCredentials
      {
         get
         {
            return _multicastCredentials;
         }
         set
         {
            _multicastCredentials = value; 
            // Assigning null only clears the field. A non-null value is re-parented to this object
            // so it can reach its container.
            if (value != null )
            {
                value.ParentElement = (IAutosarObjectBase)this;
            }
         }
      }

      public IRawDataStreamEthernetUdpCredentials UnicastUdpCredentials
      {
         get
         {
            return _unicastUdpCredentials;
         }
         set
         {
            _unicastUdpCredentials = value; 
            if (value != null )
            {
                value.ParentElement = (IAutosarObjectBase)this;
            }
         }
      }
      /// <summary>
      /// Searches for the short name inside the multicast child first, then inside the unicast
      /// child, and returns the first non-null hit. The result is null when neither child exists or
      /// neither contains the name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] 
      {
         get
         {
            IAutosarReferrableObject returnValue;
            if (MulticastCredentials != null)
            {
               returnValue = ((IAutosarObject)MulticastCredentials)[shortName];
               if (returnValue != null)
               {
                  return returnValue;
               }
            }
            if (UnicastUdpCredentials != null)
            {
               returnValue = ((IAutosarObject)UnicastUdpCredentials)[shortName];
               if (returnValue != null)
               {
                  return returnValue;
               }
            }
            return null;
         }
      }

   /// <summary>
   /// Creates and initializes a new instance of the class RawDataStreamEthernetUdpCredentials, and sets the property MULTICAST-CREDENTIALS accordingly.
   /// </summary>
   /// <returns>The newly created and initialized element.</returns>
      public IRawDataStreamEthernetUdpCredentials CreateMulticastCredentials()
      {
         // Creates a fresh child and assigns it through the property setter, which sets its
         // parent. Any existing multicast child is replaced without being passed to DeleteChild.
         MulticastCredentials = V4xxMain.Factory.CreateRawDataStreamEthernetUdpCredentials();
         return MulticastCredentials;
      }
   /// <summary>
   /// Creates and initializes a new instance of the class RawDataStreamEthernetUdpCredentials, and sets the property UNICAST-UDP-CREDENTIALS accordingly.
   /// </summary>
   /// <returns>The newly created and initialized element.</returns>
      public IRawDataStreamEthernetUdpCredentials CreateUnicastUdpCredentials()
      {
         // Same pattern for the unicast slot; the child comes from the same factory method as the
         // multicast one.
         UnicastUdpCredentials = V4xxMain.Factory.CreateRawDataStreamEthernetUdpCredentials();
         return UnicastUdpCredentials;
      }

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
          visitor.Visit(this, role);
         // CurrentLevel counts the depth of the walk, and children are visited only while the
         // raised level stays within MaxLevel. For example, entering with CurrentLevel 0 and
         // MaxLevel 0 raises it to 1, and both children are skipped; with MaxLevel 1 both are
         // visited. The decrement at the end restores the level for the caller.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && MulticastCredentials != null)
         {
            ((IAutosarObjectBase)MulticastCredentials).AcceptVisitor(visitor, @"MulticastCredentials");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && UnicastUdpCredentials != null)
         {
            ((IAutosarObjectBase)UnicastUdpCredentials).AcceptVisitor(visitor, @"UnicastUdpCredentials");
         }
         visitor.CurrentLevel--;
      }

      /******************************************************/
      /*****                                            *****/
      /*****        Description of the concept          *****/ 
      /*****                                            *****/
      /******************************************************/

      /// <summary>
      /// Descriptor of the concept EthernetRawDataStreamRemoteClientConfig.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and shared by all instances. It links to AutosarObject's
            // descriptor and takes its two property descriptors from the interface helper by
            // property name, so those names must match the helper's entries.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(EthernetRawDataStreamRemoteClientConfig));
               _typeDescriptor.XsdName = @"ETHERNET-RAW-DATA-STREAM-REMOTE-CLIENT-CONFIG";
               _typeDescriptor.QualifiedName = @"EthernetRawDataStreamRemoteClientConfig";
               _typeDescriptor.Description = @"This meta-class has the ability to act as a wrapper for the configuration of the remote server in the context of a raw data stream client mapping.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               
               _typeDescriptor.LifeCycleStatus = "valid";
               
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamRemoteClientConfigHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamRemoteClientConfigHelper.TypeDescriptor.PropertyDescriptors["MulticastCredentials"]);
               _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamRemoteClientConfigHelper.TypeDescriptor.PropertyDescriptors["UnicastUdpCredentials"]);
            }
            return _typeDescriptor;
         }
      }
      
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties take precedence, and only names the base does not report as found
         // are matched here. An unknown name leaves found false and returns null.
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return returnValue;
         }
         if (propertyName == "MulticastCredentials")
         {
            found = true;
            return MulticastCredentials;
         }
         if (propertyName == "UnicastUdpCredentials")
         {
            found = true;
            return UnicastUdpCredentials;
         }
         found = false;
         return null;
      }
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) 
         {
             return true;
         }
         if (propertyName == "MulticastCredentials")
         {
            // The as cast turns a value of the wrong type into null, which clears the child. The
            // method still reports the name as handled.
            MulticastCredentials = value as IRawDataStreamEthernetUdpCredentials;
            return true;
         }
         if (propertyName == "UnicastUdpCredentials")
         {
            UnicastUdpCredentials = value as IRawDataStreamEthernetUdpCredentials;
            return true;
         }
         return false;
      }
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Before it is unlinked, the child's own children are removed through
            // DeleteChild(null), and the child is then flagged IsDeleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || MulticastCredentials == objectToBeDeleted)
         {
            MulticastCredentials = null;
            if (objectToBeDeleted != null) return;
         }
         // Example: passing the current unicast child fails the multicast test, clears
         // UnicastUdpCredentials here and returns. An object that is neither child reaches the
         // throw below.
         if (objectToBeDeleted == null || UnicastUdpCredentials == objectToBeDeleted)
         {
            UnicastUdpCredentials = null;
            return;
         }
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Children are written in a fixed order, multicast before unicast, each in its own
         // element in the AR namespace, and the child writes the content inside it. A missing
         // child produces no element.
         if (MulticastCredentials != null)
         {
            xmlWriter.WriteStartElement("MULTICAST-CREDENTIALS", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)MulticastCredentials).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UnicastUdpCredentials != null)
         {
            xmlWriter.WriteStartElement("UNICAST-UDP-CREDENTIALS", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)UnicastUdpCredentials).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Both checks run in the same call, so a multicast element followed directly by the
         // unicast one is consumed in one pass. If the unicast element comes first, only the
         // second check matches.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-CREDENTIALS")
         {
            // CreateMulticastCredentials already replaces and re-parents the child; the new object
            // then reads its own content from the reader.
            MulticastCredentials = CreateMulticastCredentials();
            ((IXmlFormat)MulticastCredentials).ReadFromXml(xmlReader);
            // Advances the reader one node after the child has read its content, so the next check
            // sees the following node.
            xmlReader.Read(); 
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNICAST-UDP-CREDENTIALS")
         {
            UnicastUdpCredentials = CreateUnicastUdpCredentials();
            ((IXmlFormat)UnicastUdpCredentials).ReadFromXml(xmlReader);
            xmlReader.Read(); 
         }
      }
   }
}
