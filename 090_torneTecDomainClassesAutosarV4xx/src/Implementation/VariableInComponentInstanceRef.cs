// WARNING:
// This file was created by a code generator and any changes made to this file will be lost if the code is regenerated.
// If changes are required please use the designated partial class implementation files.
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // --------------------------------------------------------------------------------------------
   // VariableInComponentInstanceRef
   // --------------------------------------------------------------------------------------------

   /// <summary>
   /// Auto-generated; do not edit
   /// </summary>
   public partial class VariableInComponentInstanceRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IVariableInComponentInstanceRef
   {
      private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
      private IPortPrototypeObjectRef _contextPortPrototypeRef;
      private IVariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
      private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
      private IDataPrototypeObjectRef _targetDataProtoypeRef;

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef()
      /// </summary>
      public VariableInComponentInstanceRef() : base()
      {
      }
      /// <summary>
      /// Implementation for VariableInComponentInstanceRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      /// </summary>
      public VariableInComponentInstanceRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
      {
      }

      #region Implementation of ~VariableInComponentInstanceRef


      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.get_ContextComponentRefs
      /// </summary>
      public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
      {
         get
         {
            if (_contextComponentRefs == null)
            {
               _contextComponentRefs = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextComponentRefs;
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.get_ContextPortPrototypeRef
      /// </summary>
      public IPortPrototypeObjectRef ContextPortPrototypeRef
      {
         get
         {
            if (_contextPortPrototypeRef == null)
            {
               _contextPortPrototypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.PortPrototypeObjectRef(this);
            }
            return _contextPortPrototypeRef;
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.get_RootVariableDataPrototypeRef
      /// </summary>
      public IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef
      {
         get
         {
            if (_rootVariableDataPrototypeRef == null)
            {
               _rootVariableDataPrototypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeObjectRef(this);
            }
            return _rootVariableDataPrototypeRef;
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.get_ContextDataPrototypeRefs
      /// </summary>
      public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
      {
         get
         {
            if (_contextDataPrototypeRefs == null)
            {
               _contextDataPrototypeRefs = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
            }
            return _contextDataPrototypeRefs;
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.get_TargetDataProtoypeRef
      /// </summary>
      public IDataPrototypeObjectRef TargetDataProtoypeRef
      {
         get
         {
            if (_targetDataProtoypeRef == null)
            {
               _targetDataProtoypeRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.DataPrototypeObjectRef(this);
            }
            return _targetDataProtoypeRef;
         }
      }
      #endregion //Implementation

      #region AcceptVisitor

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.AcceptVisitor
      /// </summary>
      public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;

         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ContextComponentRefs.Count > 0)
            {
               this.ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ContextPortPrototypeRef != null)
            {
               this.ContextPortPrototypeRef.AcceptVisitor(visitor, "ContextPortPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.RootVariableDataPrototypeRef != null)
            {
               this.RootVariableDataPrototypeRef.AcceptVisitor(visitor, "RootVariableDataPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.ContextDataPrototypeRefs.Count > 0)
            {
               this.ContextDataPrototypeRefs.AcceptVisitor(visitor, "ContextDataPrototypeRefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.TargetDataProtoypeRef != null)
            {
               this.TargetDataProtoypeRef.AcceptVisitor(visitor, "TargetDataProtoypeRef");
            }
         }
         visitor.CurrentLevel--;
      }

      #endregion //AcceptVisitor

      #region ITypeDescriptor Members

      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.TypeDescriptor
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(VariableInComponentInstanceRef));
               _typeDescriptor.XsdName = "VARIABLE-IN-COMPONENT-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "VariableInComponentInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootVariableDataPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInComponentInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataProtoypeRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.GetTypeDescriptor
      /// </summary>
      public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion // Members

      #region Reflection

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.GetPropertyValue
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;

         if (propertyName == "ContextComponentRefs")
         {
            found = true;
            return ContextComponentRefs;
         }
         if (propertyName == "ContextPortPrototypeRef")
         {
            found = true;
            return ContextPortPrototypeRef;
         }
         if (propertyName == "RootVariableDataPrototypeRef")
         {
            found = true;
            return RootVariableDataPrototypeRef;
         }
         if (propertyName == "ContextDataPrototypeRefs")
         {
            found = true;
            return ContextDataPrototypeRefs;
         }
         if (propertyName == "TargetDataProtoypeRef")
         {
            found = true;
            return TargetDataProtoypeRef;
         }

         found = false;
         return null;
      }
      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.SetPropertyValue
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == "ContextComponentRefs")
         {
            ContextComponentRefs.Clear();
            var items = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
            while (items.MoveNext())
            {
               ContextComponentRefs.Add(items.Current);
            }
            return true;
         }
         if (propertyName == "ContextPortPrototypeRef")
         {
            throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableInComponentInstanceRef.ContextPortPrototypeRef' is readonly.");
         }
         if (propertyName == "RootVariableDataPrototypeRef")
         {
            throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableInComponentInstanceRef.RootVariableDataPrototypeRef' is readonly.");
         }
         if (propertyName == "ContextDataPrototypeRefs")
         {
            ContextDataPrototypeRefs.Clear();
            var items = (value as System.Collections.Generic.IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
            while (items.MoveNext())
            {
               ContextDataPrototypeRefs.Add(items.Current);
            }
            return true;
         }
         if (propertyName == "TargetDataProtoypeRef")
         {
            throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'VariableInComponentInstanceRef.TargetDataProtoypeRef' is readonly.");
         }
         return false;
      }
      #endregion // Reflection

      #region XML Serialization
      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.WriteElementsAsXml
      /// </summary>		
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.ContextComponentRefs.Count > 0)
         {
            System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> items = this.ContextComponentRefs.GetEnumerator();
            while (items.MoveNext())
            {
               ISwComponentPrototypeObjectRef item = items.Current;
               xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               (item as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }

         if ((this.ContextPortPrototypeRef != null) && (!string.IsNullOrEmpty(this.ContextPortPrototypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (this.ContextPortPrototypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if ((this.RootVariableDataPrototypeRef != null) && (!string.IsNullOrEmpty(this.RootVariableDataPrototypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (this.RootVariableDataPrototypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.ContextDataPrototypeRefs.Count > 0)
         {
            System.Collections.Generic.IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> items = this.ContextDataPrototypeRefs.GetEnumerator();
            while (items.MoveNext())
            {
               IApplicationCompositeElementDataPrototypeObjectRef item = items.Current;
               xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               (item as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }

         if ((this.TargetDataProtoypeRef != null) && (!string.IsNullOrEmpty(this.TargetDataProtoypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("TARGET-DATA-PROTOYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (this.TargetDataProtoypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Implementation for VariableInComponentInstanceRef.ReadElementsFromXml
      /// </summary>		
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPONENT-REF"))
         {
            (this.ContextComponentRefs.AddNew() as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF"))
         {
            (this.ContextPortPrototypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF"))
         {
            (this.RootVariableDataPrototypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
         {
            (this.ContextDataPrototypeRefs.AddNew() as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOYPE-REF"))
         {
            (this.TargetDataProtoypeRef as global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion // XML Serialization

   }
}
