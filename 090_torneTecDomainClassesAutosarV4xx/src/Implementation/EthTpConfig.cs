/*
 * Models a transport-protocol configuration element with three parts of its own: an optional
 * variation point, a communication-cluster reference and a list of Ethernet TP connections. The
 * inherited parts (short name, long name, description, admin data, introduction, annotations) are
 * handled by the base class, which each override calls first. The rest of the class gives
 * framework-style access to the parts: short-name lookup, depth-limited visitor traversal, get and
 * set by property name, child deletion, and XML writing and reading. XML order is fixed:
 * VARIATION-POINT, then COMMUNICATION-CLUSTER-REF, then TP-CONNECTIONS. The reader only consumes
 * each element when it sits on it, so the writer and the reader must keep the same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class EthTpConfig : AutosarIdentifiableObject
      ,IIdentifiable
      ,IReferrable
      ,IMultilanguageReferrable
      ,IPackageableElement
      ,ICollectableElement
      ,IHasVariationPoint
      ,ITpConfig
      ,IFibexElement
      ,IEthTpConfig
      ,GalroDorPackage_Element
   {
      public EthTpConfig() {}
      public EthTpConfig(IAutosarObjectBase parent) : base(parent) {}
      public EthTpConfig(string shortName) : base(shortName) {}



      /// <summary>
      /// The setter makes the assigned object's parent this config, so navigation upward from the
      /// variation point reaches it. Assigning null only clears the field and leaves the old
      /// object's parent as it was.
      /// </summary>
      public IVariationPoint VariationPoint 
      { 
         get
     { 
         return _variationPoint; 
     } 

         set
     { 
         _variationPoint = value; 
         if (value != null) 
             ((IAutosarObjectBase)value).ParentElement = this;
     } 
 

      }

      /// <summary>
      /// Created on first read and never reset, so this getter never returns null. The XML writer
      /// therefore checks TargetPath, not null, to tell whether the reference is set.
      /// </summary>
      public ICommunicationClusterObjectRef CommunicationClusterRef 
      {
         get
         {
            if (_communicationClusterRef == null)
               _communicationClusterRef = new CommunicationClusterObjectRef(this);
            return _communicationClusterRef;
         }

      }

      /// <summary>
      /// Created lazily with this config as parent. The Count checks in AcceptVisitor and
      /// WriteElementsAsXml trigger that creation.
      /// </summary>
      public IEthTpConnectionCollection TpConnections 
      {
         get
         {
            if (_tpConnections == null)
               _tpConnections = new EthTpConnectionCollection(this);
            return _tpConnections;
         }

      }

      /// <summary>
      /// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
      /// VariationPoint, TpConnections. The first non-null hit wins, so an earlier child shadows a
      /// later one with the same short name. Neither this object's own short name nor
      /// CommunicationClusterRef is checked.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] 
      { 
      get
      {
         IAutosarReferrableObject found;

         if(Desc != null)
         {
            found = ((IAutosarObject)Desc)[shortName];
            if (found != null)
               return found;
         }

         if(AdminData != null)
         {
            found = ((IAutosarObject)AdminData)[shortName];
            if (found != null)
               return found;
         }

         if(Introduction != null)
         {
            found = ((IAutosarObject)Introduction)[shortName];
            if (found != null)
               return found;
         }

         found = Annotations[shortName];
         if (found != null)
            return found;

         if(VariationPoint != null)
         {
            found = ((IAutosarObject)VariationPoint)[shortName];
            if (found != null)
               return found;
         }

         // The collection asks each connection in turn, and a connection only matches on its
         // Ident. So this step finds a connection ident by its short name.
         found = TpConnections[shortName];
         if (found != null)
            return found;

         return null;

      }
      }
      /// <summary>
      /// Backing fields stay null until the matching property getter, setter or Create method first
      /// runs.
      /// </summary>
      IVariationPoint _variationPoint;
      ICommunicationClusterObjectRef _communicationClusterRef;
      IEthTpConnectionCollection _tpConnections;


      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. Assigning through
      /// the setter gives the new object this config as parent. The old object is dropped without
      /// being marked deleted.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Deleted objects are skipped together with their whole subtree. The node is visited at the
      /// current level, and then the level is raised for its children. Each child is visited only
      /// while CurrentLevel &lt;= MaxLevel. For example, with CurrentLevel 2 and MaxLevel 2 on
      /// entry, this object is visited, the level becomes 3, and no child is visited. The role
      /// string passed with each child is its property name.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor,string role=null)
      {
         if (IsDeleted)
         return;
         visitor.Visit(this,role);
         visitor.CurrentLevel++; 
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count>0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor,"ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor,"LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor,"Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor,"AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor,"Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count>0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor,"Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor,"VariationPoint");
         // Because the getter creates the reference when needed, this test always passes, and the
         // reference is visited even when it has no target.
         if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationClusterRef != null) ((IAutosarObjectBase)CommunicationClusterRef).AcceptVisitor(visitor,"CommunicationClusterRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && TpConnections.Count>0) ((IAutosarObjectBase)TpConnections).AcceptVisitor(visitor,"TpConnections");
         // Restores the level found on entry, so the parent's next child is visited at the same
         // depth.
         --visitor.CurrentLevel;
         } 

      /// <summary>
      /// Static, so all instances share it. It is built once, on first access.
      /// </summary>
      static ITypeDescriptor _typeDescriptor; 
      public static ITypeDescriptor TypeDescriptor
      {
        get 
        {
          if (_typeDescriptor == null)
          {
             _typeDescriptor = new TypeDescriptor(typeof(EthTpConfig));
             _typeDescriptor.XsdName = "ETH-TP-CONFIG";
             _typeDescriptor.QualifiedName = "EthTpConfig";
             _typeDescriptor.Description = "This element defines which PduTriggerings shall be handled using \"TP\" semantics.";
             _typeDescriptor.RecommendedPackage = "TpConfigs";
             // Chains to the base class descriptor for inherited metadata.
             _typeDescriptor.BaseTypeDescriptor = V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
             _typeDescriptor.LifeCycleStatus = "valid";

             _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTpConfigHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
             // Property descriptors are borrowed from the interface helpers by name. The names
             // match the strings used in GetPropertyValue and SetPropertyValue.
             _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
             _typeDescriptor.PropertyDescriptors.Add(ITpConfigHelper.TypeDescriptor.PropertyDescriptors["CommunicationClusterRef"]);
             _typeDescriptor.PropertyDescriptors.Add(IEthTpConfigHelper.TypeDescriptor.PropertyDescriptors["TpConnections"]);

          }
          return _typeDescriptor;
        }
      }


      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Base properties are checked first and take precedence. The found flag separates an unknown
      /// name (found false) from a known property whose value is null, such as an unset
      /// VariationPoint, which returns null with found true.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName,ref found);
         if (found)
            return result;

         if (propertyName == "VariationPoint") 
         { 
            found = true;
            return VariationPoint;
         }  

         if (propertyName == "CommunicationClusterRef") 
         { 
            found = true;
            return CommunicationClusterRef;
         }  

         if (propertyName == "TpConnections") 
         { 
            found = true;
            return TpConnections;
         }  

         found = false;
         return null;
      }

      /// <summary>
      /// Returns false for a name that neither the base class nor this class knows.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         bool baseIsSet = base.SetPropertyValue(propertyName,value);
         if (baseIsSet)
            return true;

         if (propertyName == "VariationPoint") 
         { 
               // The as cast turns a value of the wrong type into null, which clears the variation
               // point instead of throwing.
               VariationPoint = value as IVariationPoint;
            
            return true;
         }  

         if (propertyName == "CommunicationClusterRef") 
         { 
              // The reference has no setter. Its target is changed through the object the getter
              // returns.
              throw new AutosarArgumentOutOfRangeException("Object reference property \'EthTpConfig.CommunicationClusterRef\' is readonly.");
         }  

         if (propertyName == "TpConnections") 
         { 
            // Replaces the contents: the list is cleared first, then each item is added through
            // the collection's Add, which reparents it. A null value, or one that is not an
            // IEnumerable of IEthTpConnection, yields null from the cast, so GetEnumerator throws
            // after the list was already cleared.
            TpConnections.Clear();
            System.Collections.Generic.IEnumerator<IEthTpConnection> en = (value as System.Collections.Generic.IEnumerable<IEthTpConnection>).GetEnumerator();
            while (en.MoveNext())
            {
               IEthTpConnection item = en.Current;
               TpConnections.Add(item);
            }
            return true;
         }  

         return false;
      }
      /// <summary>
      /// For a specific object, its own children are deleted first and it is marked deleted. It is
      /// then removed from whichever part holds it: single-valued parts are set to null, and list
      /// parts delegate to their collection. CommunicationClusterRef has no branch, so passing it
      /// reaches the throw. The object is marked deleted before the throw is reached.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null); // If this object to be deleted has children itself, first delete these recursively.
            objectToBeDeleted.IsDeleted = true; // The object is marked as deleted, so that the corresponding references can be cleaned up. 
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || TpConnections.Contains(objectToBeDeleted as IEthTpConnection))
         {
            ((IAutosarObjectBase)TpConnections).DeleteChild(objectToBeDeleted);
            // This branch returns without checking the argument, so a null argument finishes here
            // and never reaches the throw.
            return;
         }

         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

      }

      /// <summary>
      /// The base class writes the inherited elements first. This class then writes the wrapper
      /// element for each part of its own in the AUTOSAR namespace, and each child writes its own
      /// content inside it.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }


         // Since the getter always supplies a reference object, an empty TargetPath is what marks
         // it as unset. An unset reference writes no element at all.
         if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
         {
            xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)CommunicationClusterRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }


         // An empty list writes no TP-CONNECTIONS element, so reading the output back leaves the
         // list empty.
         if (TpConnections.Count > 0)
         {
             xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
             // The foreach casts each item to the concrete EthTpConnection class. An item of any
             // other IEthTpConnection implementation throws InvalidCastException here.
             foreach (EthTpConnection item in TpConnections)
             {
                xmlWriter.WriteStartElement("ETH-TP-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
         }


      }

      /// <summary>
      /// Expects the reader on the first element after the inherited ones. Each optional part is
      /// read only if the reader currently sits on its element. An element in the wrong order is
      /// not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new object, so this assignment stores the
            // same instance again. The following Read advances past the element just handled.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }


         // Reads into the reference object that the getter supplies, because the property has no
         // setter.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
         {
            ((IXmlFormat)CommunicationClusterRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }


         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
         {
             // An empty <TP-CONNECTIONS/> has no end tag, so the loop is skipped. The Read below
             // moves past the element in both cases.
             if (!xmlReader.IsEmptyElement)
             {
                 xmlReader.Read();
                 // Each ETH-TP-CONNECTION gets a new connection from AddNew, which parents it to
                 // the collection, and then fills it from the XML. The loop only ends on the
                 // matching end tag. Any other node goes to HandleUnexpectedXmlNode.
                 while (true)
                 {
                     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETH-TP-CONNECTION") {
                         ((IXmlFormat)TpConnections.AddNew()).ReadFromXml(xmlReader);
                         xmlReader.Read();
                     }
                     else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTIONS")
                     {
                         break;
                     }
                     else
                     {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTIONS");
                     }
                 }
             }
             xmlReader.Read();
         }


      }
   }
}
