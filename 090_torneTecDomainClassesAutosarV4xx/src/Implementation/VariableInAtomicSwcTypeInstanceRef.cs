using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>        
   ///Implementation of AUTOSAR class VariableInAtomicSwcTypeInstanceRef.
   ///</summary>
   public class VariableInAtomicSwcTypeInstanceRef : AutosarObject, IVariableInAtomicSwcTypeInstanceRef
   {
      #region Constructor
      #region Default Constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="VariableInAtomicSwcTypeInstanceRef"/> class.
      /// </summary>
      public VariableInAtomicSwcTypeInstanceRef() : base()
      {
      }
      #endregion // Default Constructor
      #region Constructor with Parent
      /// <summary>
      /// Initializes a new instance of the <see cref="VariableInAtomicSwcTypeInstanceRef"/> class.
      /// </summary>
      /// <param name="parent">The parent object used to determine the object's ModelDataContext.</param>
      public VariableInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion // Constructor with Parent
      #endregion // Constructor

      #region Multiplicity 1
      #region Attribute PortPrototypeRef
      /// <summary>
      /// Created on first access, so the getter never returns null; an unset reference is one with
      /// an empty TargetPath.
      /// </summary>
      private IPortPrototypeObjectRef _portPrototypeRef;
      
      /// <summary>
      /// Gets the element representing attribute PortPrototypeRef.
      /// <para>Represents PORT-PROTOTYPE-REF 1 .</para>
      /// </summary>
      public IPortPrototypeObjectRef PortPrototypeRef
      {
         get
         {
            if (_portPrototypeRef == null)
            {
               _portPrototypeRef = new PortPrototypeObjectRef(this);
            }
            return _portPrototypeRef;
         }
      }
      #endregion // Attribute PortPrototypeRef
      #endregion // Multiplicity 1

      #region Multiplicity 1
      #region Attribute RootVariableDataPrototypeRef
      private IVariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
      
      /// <summary>
      /// Gets the element representing attribute RootVariableDataPrototypeRef.
      /// <para>Represents ROOT-VARIABLE-DATA-PROTOTYPE-REF 1 .</para>
      /// </summary>
      public IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef
      {
         get
         {
            if (_rootVariableDataPrototypeRef == null)
            {
               _rootVariableDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
            }
            return _rootVariableDataPrototypeRef;
         }
      }
      #endregion // Attribute RootVariableDataPrototypeRef
      #endregion // Multiplicity 1

      #region Multiplicity *
      #region Attribute ContextDataPrototypeRefs
      /// <summary>
      /// Lazily created like the single references, so callers can add to it without a null check.
      /// </summary>
      private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
      
      /// <summary>
      /// Gets the collection of elements representing attribute ContextDataPrototypeRefs.
      /// <para>Represents CONTEXT-DATA-PROTOTYPE-REF * .</para>
      /// </summary>
      public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
      {
         get
         {
            if (_contextDataPrototypeRefs == null)
            {
               _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
            }
            return _contextDataPrototypeRefs;
         }
      }
      #endregion // Attribute ContextDataPrototypeRefs
      #endregion // Multiplicity *

      #region Multiplicity 1
      #region Attribute TargetDataPrototypeRef
      private IDataPrototypeObjectRef _targetDataPrototypeRef;
      
      /// <summary>
      /// Gets the element representing attribute TargetDataPrototypeRef.
      /// <para>Represents TARGET-DATA-PROTOTYPE-REF 1 .</para>
      /// </summary>
      public IDataPrototypeObjectRef TargetDataPrototypeRef
      {
         get
         {
            if (_targetDataPrototypeRef == null)
            {
               _targetDataPrototypeRef = new DataPrototypeObjectRef(this);
            }
            return _targetDataPrototypeRef;
         }
      }
      #endregion // Attribute TargetDataPrototypeRef
      #endregion // Multiplicity 1

      #region AcceptVisitor
      /// <summary>
      /// Calls the Visit method on the IVisitor interface parameter in order to visit the
      /// object before visiting the aggregated or referenced elements. Then AcceptVisitor
      /// is called on all aggregated elements and AcceptVisitor with role information
      /// is called on all references. If the maximum depth defined in IVisitor is not
      /// reached and the object is not deleted.
      /// </summary>
      /// <param name="visitor">Visitor that visits AUTOSAR objects.</param>
      /// <param name="role">Defines the role of this object if it is referenced by another object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised once for all children of this object and lowered at the end, so
         // every child sits one level deeper.
         visitor.CurrentLevel++;
         // Each child re-checks the depth limit, since visiting an earlier child could change
         // CurrentLevel.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (PortPrototypeRef != null)
            {
               (PortPrototypeRef as IAutosarObjectBase).AcceptVisitor(visitor, "PortPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (RootVariableDataPrototypeRef != null)
            {
               (RootVariableDataPrototypeRef as IAutosarObjectBase).AcceptVisitor(visitor, "RootVariableDataPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty collection is not visited, so visitors only see collections that hold
            // references.
            if (ContextDataPrototypeRefs.Count > 0)
            {
               (ContextDataPrototypeRefs as IAutosarObjectBase).AcceptVisitor(visitor, "ContextDataPrototypeRefs");
            }
            
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (TargetDataPrototypeRef != null)
            {
               (TargetDataPrototypeRef as IAutosarObjectBase).AcceptVisitor(visitor, "TargetDataPrototypeRef");
            }
         }
         // Must stay paired with the increment; an early return before this would leave the
         // visitor too deep for later siblings.
         visitor.CurrentLevel--;
      }
      #endregion // AcceptVisitor

      #region TypeDescriptor
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Gets the type descriptor describing this auto generated class.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableInAtomicSwcTypeInstanceRef.</para>
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in a static field; the check is not locked, so
            // concurrent first calls may each build a descriptor and the last write wins.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(VariableInAtomicSwcTypeInstanceRef));
               _typeDescriptor.XsdName = "VARIABLE-IN-ATOMIC-SWC-TYPE-INSTANCE-REF";
               // QualifiedName spells SWC in upper case while the class uses Swc, so lookups by
               // qualified name must use this exact spelling.
               _typeDescriptor.QualifiedName = "VariableInAtomicSWCTypeInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Descriptors are looked up by name in the interface helper; each key must match an
               // interface property or the lookup fails.
               _typeDescriptor.PropertyDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootVariableDataPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the type descriptor describing this model class.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableInAtomicSwcTypeInstanceRef.</para>
      /// </summary>  
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion // TypeDescriptor

      #region GetPropertyValue
      /// <summary>
      /// Returns the value of a named property. 
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">States if the property has been found.</param>
      /// <returns>The value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name hides the one
         // here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
             return value;
         }
         switch (propertyName)
         {
         case "PortPrototypeRef":
            found = true;
            return PortPrototypeRef;
   
         case "RootVariableDataPrototypeRef":
            found = true;
            return RootVariableDataPrototypeRef;
   
         case "ContextDataPrototypeRefs":
            found = true;
            return ContextDataPrototypeRefs;
   
         case "TargetDataPrototypeRef":
            found = true;
            return TargetDataPrototypeRef;
   
         default:
            // Callers must test found, because a found property can also return null.
            found = false;
            break;
         }
         return null;
      }
      #endregion // GetPropertyValue

      #region SetPropertyValue
      /// <summary>
      /// Sets the value of a named property. 
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value of the property.</param>
      /// <returns>true if the property has been set by the base class, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // A base property with the same name is handled there and never reaches this switch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
         // Single references are owned objects and cannot be replaced by name; only their own
         // members change them.
         case "PortPrototypeRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableInAtomicSwcTypeInstanceRef.PortPrototypeRef' is readonly.");
         case "RootVariableDataPrototypeRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableInAtomicSwcTypeInstanceRef.RootVariableDataPrototypeRef' is readonly.");
         case "ContextDataPrototypeRefs":
            // Multiple
            ContextDataPrototypeRefs.Clear();
            {
               var objects = (value as System.Collections.Generic.IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
               while (objects.MoveNext())
               {
                  var obj = objects.Current;
                  this.ContextDataPrototypeRefs.Add(obj);
               }
            }
            return true;
         case "TargetDataPrototypeRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableInAtomicSwcTypeInstanceRef.TargetDataPrototypeRef' is readonly.");
         default:
            return false;
         }
         return false;
      }
      #endregion // SetPropertyValue

      #region WriteElementsAsXml
      /// <summary>
      /// Writes the XML representation of the contained elements of the AUTOSAR release independent object.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableInAtomicSwcTypeInstanceRef.</para>
      /// </summary>
      /// <param name="xmlWriter">XmlWriter for writing the XML file.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference with no TargetPath is omitted, so an unset mandatory reference writes no
         // element.
         if ((PortPrototypeRef != null) && (!string.IsNullOrEmpty(PortPrototypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (PortPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((RootVariableDataPrototypeRef != null) && (!string.IsNullOrEmpty(RootVariableDataPrototypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (RootVariableDataPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Written after the port and root references to keep the element order the reader
         // expects.
         if (ContextDataPrototypeRefs.Count > 0)
         {
            var objectCollection = ContextDataPrototypeRefs.GetEnumerator();
            while (objectCollection.MoveNext())
            {
               var obj = objectCollection.Current;
               xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               (obj as IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         
         if ((TargetDataPrototypeRef != null) && (!string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            (TargetDataPrototypeRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion // WriteElementsAsXml

      #region ReadElementsFromXml
      /// <summary>
      /// Reads the elements of the AUTOSAR release independent object from an XmlReader.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableInAtomicSwcTypeInstanceRef.</para>
      /// </summary>
      /// <param name="xmlReader">XmlReader reading from an XML model file.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Elements must arrive in the written order: port, root, context list, then target; any
         // element out of order is not consumed here.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-REF"))
         {
            (PortPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
            // Steps past the element just read, assuming ReadFromXml leaves the reader on its end,
            // so the next check sees the following sibling.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF"))
         {
            (RootVariableDataPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF"))
         {
            (ContextDataPrototypeRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF"))
         {
            (TargetDataPrototypeRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion // ReadElementsFromXml
      
      #region Comparing

      /// <summary>
      /// <para>Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position as the other object.</para>
      /// </summary>
      /// <param name="obj">Another object to compare to.</param>
      /// <returns>A value that indicates the relative order of the objects being compared.The return value has these meanings: Value Meaning Less than zero This instance precedes obj in the sort order. Zero This instance occurs in the same position in the sort order as obj. Greater than zero This instance follows obj in the sort order.</returns>
      public override int CompareTo(object obj)
      {
         // Unlike the other instance reference class, this casts to the interface, so any
         // implementation of it is compared by these keys, not only this class.
         IVariableInAtomicSwcTypeInstanceRef other = obj as IVariableInAtomicSwcTypeInstanceRef;
         if (other == null)
         {
            // Non AUTOSAR objects are always first
            if (obj == null)
            {
               // A null argument sorts before this instance, so this instance compares greater.
               return 1;
            }
            return base.CompareTo(obj);
         }
         
         int result;
         // PortPrototypeRef zero or one (ordered = false)
         result = (PortPrototypeRef as IComparable).CompareTo(other.PortPrototypeRef);
         if (result != 0)
         {
            return result;
         }
         // RootVariableDataPrototypeRef zero or one (ordered = false)
         result = (RootVariableDataPrototypeRef as IComparable).CompareTo(other.RootVariableDataPrototypeRef);
         if (result != 0)
         {
            return result;
         }
         // ContextDataPrototypeRefs zero or many (ordered = false)
         for (int i = 0; (i < this.ContextDataPrototypeRefs.Count) && (i < other.ContextDataPrototypeRefs.Count); i++)
         {
            IApplicationCompositeElementDataPrototypeObjectRef a = this.ContextDataPrototypeRefs[i];
            IApplicationCompositeElementDataPrototypeObjectRef b = other.ContextDataPrototypeRefs[i];
            result = (a as IComparable).CompareTo(b);
            if (result != 0)
            {
               return result;
            }
         }
         // TargetDataPrototypeRef zero or one (ordered = false)
         result = (TargetDataPrototypeRef as IComparable).CompareTo(other.TargetDataPrototypeRef);
         if (result != 0)
         {
            return result;
         }
         // When every key is equal the base class decides the order.
         return base.CompareTo(obj);
      }
      #endregion // Comparing
   }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
