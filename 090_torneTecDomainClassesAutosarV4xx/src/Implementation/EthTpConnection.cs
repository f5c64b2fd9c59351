/*
 * Models one TP connection: an optional Ident and a lazily created list of references to PDU
 * triggerings. It has no short name of its own, so name lookup only reaches its Ident. Instances
 * are created and parented by EthTpConnectionCollection, which is how a TP config holds them. The
 * class follows the same framework pattern as its container: depth-limited visitor, get and set by
 * property name, child deletion, and XML in the order IDENT then TP-SDU-REFS after the base
 * elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class EthTpConnection : Foundation.Implementation.AutosarObject
      ,ITpConnection
      ,IEthTpConnection
   {
      public EthTpConnection() {}
      public EthTpConnection(IAutosarObjectBase parent) : base(parent) {}



      /// <summary>
      /// The setter gives the assigned ident this connection as parent. Assigning null leaves the
      /// old ident's parent unchanged.
      /// </summary>
      public ITpConnectionIdent Ident 
      { 
         get
     { 
         return _ident; 
     } 

         set
     { 
         _ident = value; 
         if (value != null) 
             ((IAutosarObjectBase)value).ParentElement = this;
     } 
 

      }

      /// <summary>
      /// Created on first read with this connection as parent, so the getter never returns null.
      /// </summary>
      public IPduTriggeringObjectRefCollection TpSduRefs 
      {
         get
         {
            if (_tpSduRefs == null)
               _tpSduRefs = new PduTriggeringObjectRefCollection(this);
            return _tpSduRefs;
         }

      }

      /// <summary>
      /// The only match is the Ident itself, when its ShortName equals the argument under ordinal
      /// comparison. The references in TpSduRefs are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] 
      { 
      get
      {
      if(Ident != null && Ident.ShortName == shortName)
      return Ident;

         return null;
      }
      }
      ITpConnectionIdent _ident;
      IPduTriggeringObjectRefCollection _tpSduRefs;


      /// <summary>
      /// The factory creates the ident without a parent. The Ident setter then sets the parent to
      /// this connection, replacing any previous ident.
      /// </summary>
      public ITpConnectionIdent CreateIdent()
      {
         Ident = V4xxMain.Factory.CreateTpConnectionIdent(null);
         return Ident;
      }

      /// <summary>
      /// Same traversal rule as in the config: skipped when deleted, and children are visited only
      /// while CurrentLevel &lt;= MaxLevel. The level is restored on exit.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor,string role=null)
      {
         if (IsDeleted)
         return;
         visitor.Visit(this,role);
         visitor.CurrentLevel++; 
         if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null) ((IAutosarObjectBase)Ident).AcceptVisitor(visitor,"Ident");
         if (visitor.CurrentLevel <= visitor.MaxLevel && TpSduRefs.Count>0) ((IAutosarObjectBase)TpSduRefs).AcceptVisitor(visitor,"TpSduRefs");
         --visitor.CurrentLevel;
         } 

      /// <summary>
      /// Built once on first access and shared by all instances. The property descriptor names
      /// match the strings in GetPropertyValue and SetPropertyValue.
      /// </summary>
      static ITypeDescriptor _typeDescriptor; 
      public static ITypeDescriptor TypeDescriptor
      {
        get 
        {
          if (_typeDescriptor == null)
          {
             _typeDescriptor = new TypeDescriptor(typeof(EthTpConnection));
             _typeDescriptor.XsdName = "ETH-TP-CONNECTION";
             _typeDescriptor.QualifiedName = "EthTpConnection";
             _typeDescriptor.Description = "A connection identifies which PduTriggerings shall be handled using the \"TP\" semantics.";
             _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
             _typeDescriptor.LifeCycleStatus = "valid";

             _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthTpConnectionHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConnectionHelper.TypeDescriptor);
             _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
             _typeDescriptor.PropertyDescriptors.Add(ITpConnectionHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
             _typeDescriptor.PropertyDescriptors.Add(IEthTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpSduRefs"]);

          }
          return _typeDescriptor;
        }
      }


      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Base properties come first. found is true for a known property even when its value is
      /// null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName,ref found);
         if (found)
            return result;

         if (propertyName == "Ident") 
         { 
            found = true;
            return Ident;
         }  

         if (propertyName == "TpSduRefs") 
         { 
            found = true;
            return TpSduRefs;
         }  

         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         bool baseIsSet = base.SetPropertyValue(propertyName,value);
         if (baseIsSet)
            return true;

         if (propertyName == "Ident") 
         { 
               // A value that is not an ITpConnectionIdent becomes null and clears the ident.
               Ident = value as ITpConnectionIdent;
            
            return true;
         }  

         if (propertyName == "TpSduRefs") 
         { 
            // Clears the list before enumerating. A null value, or one of the wrong type, makes
            // GetEnumerator throw after the list is emptied.
            TpSduRefs.Clear();
            System.Collections.Generic.IEnumerator<IPduTriggeringObjectRef> en = (value as System.Collections.Generic.IEnumerable<IPduTriggeringObjectRef>).GetEnumerator();
            while (en.MoveNext())
            {
               IPduTriggeringObjectRef item = en.Current;
               TpSduRefs.Add(item);
            }
            return true;
         }  

         return false;
      }
      /// <summary>
      /// Only the Ident and the TpSduRefs entries can be deleted through this method. Anything
      /// else is marked deleted and then causes an ArgumentOutOfRangeException.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null); // If this object to be deleted has children itself, first delete these recursively.
            objectToBeDeleted.IsDeleted = true; // The object is marked as deleted, so that the corresponding references can be cleaned up. 
         }

         // With a null argument, the references are cleared and execution falls through to the
         // ident branch.
         if (objectToBeDeleted == null || TpSduRefs.Contains(objectToBeDeleted as IPduTriggeringObjectRef))
         {
            TpSduRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // This branch returns unconditionally, so only a non-null object that is neither a listed
         // reference nor the ident reaches the throw.
         if (objectToBeDeleted == null || Ident == objectToBeDeleted)
         {
            Ident = null;
            return;
         }

         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

      }

      /// <summary>
      /// The base elements are written first, then IDENT, then TP-SDU-REFS with one TP-SDU-REF
      /// wrapper per reference. An empty list writes no element at all.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (Ident != null)
         {
            xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Ident).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }


         if (TpSduRefs.Count > 0)
         {
             xmlWriter.WriteStartElement("TP-SDU-REFS", XmlFormatHelpers.ArNamespaceUrl);
             foreach (IPduTriggeringObjectRef item in TpSduRefs)
             {
                xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)item).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
             }
             xmlWriter.WriteEndElement();
         }


      }

      /// <summary>
      /// Mirrors the writer's order. Each element is consumed only when the reader sits on it.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
         {
            Ident = CreateIdent();
            ((IXmlFormat)Ident).ReadFromXml(xmlReader);
            xmlReader.Read();
         }


         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REFS")
         {
             // An empty <TP-SDU-REFS/> skips the loop. The Read below moves past the element
             // either way.
             if (!xmlReader.IsEmptyElement)
             {
                 xmlReader.Read();
                 while (true)
                 {
                     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REF") {
                         ((IXmlFormat)TpSduRefs.AddNew()).ReadFromXml(xmlReader);
                         xmlReader.Read();
                     }
                     else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-SDU-REFS")
                     {
                         break;
                     }
                     else
                     {
                         XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-SDU-REFS");
                     }
                 }
             }
             xmlReader.Read();
         }


      }
   }
}
