namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Collections;
   using System.Xml;
   using System.Xml.XPath;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   /// <summary>
   /// Class implementation for class DataPrototypeInClientServerInterfaceInstanceRef.      /// </summary>
   public partial class DataPrototypeInClientServerInterfaceInstanceRef : AutosarObject, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDataPrototypeInClientServerInterfaceInstanceRef
   {
      #region Fields

      /// <summary>
      /// Internal storage for property RootDataPrototypeInCsRef.
      /// </summary>      
      private IAutosarDataPrototypeObjectRef _rootDataPrototypeInCsRef;
   
      /// <summary>
      /// Internal storage for property ContextDataPrototypeInCsRefs.
      /// </summary>      
      private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeInCsRefs;
   
      /// <summary>
      /// Internal storage for property TargetDataPrototypeInCsRef.
      /// </summary>      
      private IDataPrototypeObjectRef _targetDataPrototypeInCsRef;
      /// <summary>
      /// Static reference to the type descriptor for this class.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      #endregion

      #region Constructors

      /// <summary>
      /// Standard constructor.
      /// </summary>
      public DataPrototypeInClientServerInterfaceInstanceRef()
         : base()
      {
      }
      /// <summary>
      /// Standard constructor.
      /// </summary>
      /// <param name="parent">Parent of this object. All objects should know their parents to enable root traversion through the hierarchy levels.</param>
      public DataPrototypeInClientServerInterfaceInstanceRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      ///  Gets the reference to the root VariableDataPrototype or virtual root ParameterDataPrototype with in the ClientServerInterface instance.
      /// </summary>
      public IAutosarDataPrototypeObjectRef RootDataPrototypeInCsRef
      {
         get
         {
            // The reference objects are created on first access, so these getters never return
            // null and the null checks in the visitor and writer never skip them.
            if(_rootDataPrototypeInCsRef == null)
               _rootDataPrototypeInCsRef = new AutosarDataPrototypeObjectRef(this);
            return _rootDataPrototypeInCsRef;
         }
      }

      /// <summary>
      ///  Gets the ApplicationCompositeElementDataPrototypes within which the referenced data element is contained.
      /// </summary>
      /// <remarks>Process order is in the order of which the elements are added to the collection.</remarks>
      public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInCsRefs
      {
         get
         {
            if(_contextDataPrototypeInCsRefs == null)
               _contextDataPrototypeInCsRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
            return _contextDataPrototypeInCsRefs;
         }
      }

      /// <summary>
      ///  Gets the reference to the target VariableDataPrototype or virtual target ParameterDataPrototype.
      /// </summary>
      public IDataPrototypeObjectRef TargetDataPrototypeInCsRef
      {
         get
         {
            if(_targetDataPrototypeInCsRef == null)
               _targetDataPrototypeInCsRef = new DataPrototypeObjectRef(this);
            return _targetDataPrototypeInCsRef;
         }
      }
      #endregion

      #region Operations

      #region Interface torneTec.DomainClasses.Autosar.Foundation.IAutosarObject

      /// <summary>
      /// Applies the visitor design-pattern to this instance.
      /// </summary>
      /// <param name="visitor">Visitor that will traverse this instance.</param>
      /// <param name="role">Role in which this instance is visited.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;

         visitor.Visit(this, role);
         // The level is raised before children are visited and lowered afterwards, so children are
         // only visited while the level stays within MaxLevel; the increment and decrement must
         // stay paired.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.RootDataPrototypeInCsRef != null)
            this.RootDataPrototypeInCsRef.AcceptVisitor(visitor, "RootDataPrototypeInCsRef");
         // Unlike the single references, the collection is visited only when it is not empty.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextDataPrototypeInCsRefs.Count > 0)
            this.ContextDataPrototypeInCsRefs.AcceptVisitor(visitor, "ContextDataPrototypeInCsRefs");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetDataPrototypeInCsRef != null)
            this.TargetDataPrototypeInCsRef.AcceptVisitor(visitor, "TargetDataPrototypeInCsRef");
         visitor.CurrentLevel--;
      }

      #endregion

      #region Interface torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
      /// <summary>
      /// Gets the type descriptor for this class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DataPrototypeInClientServerInterfaceInstanceRef));
               _typeDescriptor.XsdName = "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "DataPrototypeInClientServerInterfaceInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootDataPrototypeInCsRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeInCsRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeInClientServerInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeInCsRef"]);
            }
            return _typeDescriptor;
         }
      }

      // Implements interface IAutosarObject.
      // Implements interface IAutosarObjectBase.
      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Supports a type-safe access to the properties of this class.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">Returns with true if the property is supported.</param>
      /// <returns>Value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);

         if (found)
            return value;

         if (propertyName == "RootDataPrototypeInCsRef")
         {
            found = true;
            return RootDataPrototypeInCsRef;
         }
         if (propertyName == "ContextDataPrototypeInCsRefs")
         {
            found = true;
            return ContextDataPrototypeInCsRefs;
         }
         if (propertyName == "TargetDataPrototypeInCsRef")
         {
            found = true;
            return TargetDataPrototypeInCsRef;
         }
         found = false;
         return null;
      }
      /// <summary>
      /// Supports a type-safe setting of the properties of this class.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Value of the property.</param>
      /// <returns>True, if properties value was set to <paramref name="value"/>, false if setting the property is not supported.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;

         if (propertyName == "RootDataPrototypeInCsRef")
         {
            // The single references are created and owned by this object and can only be changed
            // through their own members, so replacing them by name is refused.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInClientServerInterfaceInstanceRef.RootDataPrototypeInCsRef' is readonly.");
         }
         if (propertyName == "ContextDataPrototypeInCsRefs")
         {
            // The collection is cleared before the new elements are added, so the whole list is
            // replaced, not merged; a value that is not an enumerable of the element type makes
            // the loop throw after the clear has already emptied the list.
            ContextDataPrototypeInCsRefs.Clear();
            foreach (IApplicationCompositeElementDataPrototypeObjectRef element in value as IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>)
               ContextDataPrototypeInCsRefs.Add(element);
            return true;
         }
         if (propertyName == "TargetDataPrototypeInCsRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DataPrototypeInClientServerInterfaceInstanceRef.TargetDataPrototypeInCsRef' is readonly.");
         }
         return false;
      }
      /// <summary>
      /// Writes all elements to the given <see cref="XmlWriter"/>.   /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Because the getters always create a reference, an unset reference is recognized by an
         // empty TargetPath and then no element is written.
         if (this.RootDataPrototypeInCsRef != null && !string.IsNullOrEmpty(this.RootDataPrototypeInCsRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ROOT-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.RootDataPrototypeInCsRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.ContextDataPrototypeInCsRefs.Count > 0)
         {
            // Context references are written in collection order, one element per entry, between
            // the root and target elements; that order must match the reader.
            foreach (IApplicationCompositeElementDataPrototypeObjectRef element in this.ContextDataPrototypeInCsRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (this.TargetDataPrototypeInCsRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeInCsRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-IN-CS-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.TargetDataPrototypeInCsRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads all elements from the given <see cref="XmlReader"/>.   /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Elements are matched in a fixed sequence, root, then any number of contexts, then
         // target, so out-of-order input is not picked up by these checks.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-DATA-PROTOTYPE-IN-CS-REF")
         {
            this.RootDataPrototypeInCsRef.ReadFromXml(xmlReader);
            // Read moves past the end of the element just consumed so the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-IN-CS-REF")
         {
            // AddNew appends a fresh reference to the collection, so each context element read
            // becomes one entry in file order.
            this.ContextDataPrototypeInCsRefs.AddNew().ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-IN-CS-REF")
         {
            this.TargetDataPrototypeInCsRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }


      #endregion

      #endregion
   }
}
