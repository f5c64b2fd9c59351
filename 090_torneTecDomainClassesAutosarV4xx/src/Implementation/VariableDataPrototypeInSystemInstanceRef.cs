using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>        
   ///Implementation of AUTOSAR class VariableDataPrototypeInSystemInstanceRef.
   ///</summary>
   public class VariableDataPrototypeInSystemInstanceRef : AutosarObject, IVariableDataPrototypeInSystemInstanceRef
   {
      #region Constructor
      #region Default Constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="VariableDataPrototypeInSystemInstanceRef"/> class.
      /// </summary>
      public VariableDataPrototypeInSystemInstanceRef() : base()
      {
      }
      #endregion // Default Constructor
      #region Constructor with Parent
      /// <summary>
      /// Initializes a new instance of the <see cref="VariableDataPrototypeInSystemInstanceRef"/> class.
      /// </summary>
      /// <param name="parent">The parent object used to determine the object's ModelDataContext.</param>
      public VariableDataPrototypeInSystemInstanceRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion // Constructor with Parent
      #endregion // Constructor

      #region Multiplicity *
      #region Attribute ContextComponentRefs
      /// <summary>
      /// Created on first access by the getter, so an instance that never touches the collection
      /// holds no list.
      /// </summary>
      private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
      
      /// <summary>
      /// Gets the collection of elements representing attribute ContextComponentRefs.
      /// <para>Represents CONTEXT-COMPONENT-REF * .</para>
      /// </summary>
      public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
      {
         get
         {
            // Lazy creation means this getter never returns null; the null checks on the single
            // references in AcceptVisitor and WriteElementsAsXml can therefore never be false.
            if (_contextComponentRefs == null)
            {
               _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextComponentRefs;
         }
      }
      #endregion // Attribute ContextComponentRefs
      #endregion // Multiplicity *

      #region Multiplicity 1
      #region Attribute ContextCompositionRef
      /// <summary>
      /// Multiplicity 1 in the schema, but the object is created empty on demand; an unset
      /// reference is one whose TargetPath is null or empty.
      /// </summary>
      private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
      
      /// <summary>
      /// Gets the element representing attribute ContextCompositionRef.
      /// <para>Represents CONTEXT-COMPOSITION-REF 1 .</para>
      /// </summary>
      public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
      {
         get
         {
            if (_contextCompositionRef == null)
            {
               _contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
            }
            return _contextCompositionRef;
         }
      }
      #endregion // Attribute ContextCompositionRef
      #endregion // Multiplicity 1

      #region Multiplicity 1
      #region Attribute ContextPortRef
      private IPortPrototypeObjectRef _contextPortRef;
      
      /// <summary>
      /// Gets the element representing attribute ContextPortRef.
      /// <para>Represents CONTEXT-PORT-REF 1 .</para>
      /// </summary>
      public IPortPrototypeObjectRef ContextPortRef
      {
         get
         {
            if (_contextPortRef == null)
            {
               _contextPortRef = new PortPrototypeObjectRef(this);
            }
            return _contextPortRef;
         }
      }
      #endregion // Attribute ContextPortRef
      #endregion // Multiplicity 1

      #region Multiplicity 1
      #region Attribute TargetDataPrototypeRef
      private IVariableDataPrototypeObjectRef _targetDataPrototypeRef;
      
      /// <summary>
      /// Gets the element representing attribute TargetDataPrototypeRef.
      /// <para>Represents TARGET-DATA-PROTOTYPE-REF 1 .</para>
      /// </summary>
      public IVariableDataPrototypeObjectRef TargetDataPrototypeRef
      {
         get
         {
            if (_targetDataPrototypeRef == null)
            {
               _targetDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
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
         // The level is raised once for all children of this object and lowered again at the end,
         // so every child is visited one level deeper than this object.
         visitor.CurrentLevel++;
         // Each child re-checks the depth limit because the visit of a previous child could change
         // CurrentLevel.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty collection is not visited at all, so visitors only see collections that
            // hold references.
            if (ContextComponentRefs.Count > 0)
            {
               (ContextComponentRefs as IAutosarObjectBase).AcceptVisitor(visitor, "ContextComponentRefs");
            }
            
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ContextCompositionRef != null)
            {
               (ContextCompositionRef as IAutosarObjectBase).AcceptVisitor(visitor, "ContextCompositionRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ContextPortRef != null)
            {
               (ContextPortRef as IAutosarObjectBase).AcceptVisitor(visitor, "ContextPortRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (TargetDataPrototypeRef != null)
            {
               (TargetDataPrototypeRef as IAutosarObjectBase).AcceptVisitor(visitor, "TargetDataPrototypeRef");
            }
         }
         // Must stay paired with the increment above; an early return between the two would leave
         // the visitor one level too deep for later siblings.
         visitor.CurrentLevel--;
      }
      #endregion // AcceptVisitor

      #region TypeDescriptor
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Gets the type descriptor describing this auto generated class.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableDataPrototypeInSystemInstanceRef.</para>
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once per process on first access and cached in a static field; the check is
            // not locked, so two threads racing here can each build a descriptor and the last
            // write wins.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(VariableDataPrototypeInSystemInstanceRef));
               _typeDescriptor.XsdName = "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF";
               // QualifiedName is the name used by the release-independent model, while XsdName is
               // the element name written to and read from XML.
               _typeDescriptor.QualifiedName = "VariableDataPrototypeInSystemInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are taken from the interface helper by name, so each key
               // must match a property declared on the interface or the indexer lookup fails.
               _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IVariableDataPrototypeInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the type descriptor describing this model class.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableDataPrototypeInSystemInstanceRef.</para>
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
         // The base class is asked first, so a base property with the same name hides the one in
         // this class.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
             return value;
         }
         switch (propertyName)
         {
         case "ContextComponentRefs":
            found = true;
            return ContextComponentRefs;
   
         case "ContextCompositionRef":
            found = true;
            return ContextCompositionRef;
   
         case "ContextPortRef":
            found = true;
            return ContextPortRef;
   
         case "TargetDataPrototypeRef":
            found = true;
            return TargetDataPrototypeRef;
   
         default:
            // Callers must test found rather than the returned value, because a found property can
            // also return null.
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
         // A base property with the same name is set there and never reaches this switch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
         case "ContextComponentRefs":
            // Multiple
            ContextComponentRefs.Clear();
            {
               var objects = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
               while (objects.MoveNext())
               {
                  var obj = objects.Current;
                  this.ContextComponentRefs.Add(obj);
               }
            }
            return true;
         // The single references are objects owned by this instance; they can only be changed
         // through their own members, never replaced by name.
         case "ContextCompositionRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototypeInSystemInstanceRef.ContextCompositionRef' is readonly.");
         case "ContextPortRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototypeInSystemInstanceRef.ContextPortRef' is readonly.");
         case "TargetDataPrototypeRef":
            // Reference
            throw new AutosarArgumentOutOfRangeException("Object reference property 'VariableDataPrototypeInSystemInstanceRef.TargetDataPrototypeRef' is readonly.");
         default:
            return false;
         }
         return false;
      }
      #endregion // SetPropertyValue

      #region WriteElementsAsXml
      /// <summary>
      /// Writes the XML representation of the contained elements of the AUTOSAR release independent object.
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableDataPrototypeInSystemInstanceRef.</para>
      /// </summary>
      /// <param name="xmlWriter">XmlWriter for writing the XML file.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Each element becomes its own CONTEXT-COMPONENT-REF element in collection order; an
         // empty collection writes nothing.
         if (ContextComponentRefs.Count > 0)
         {
            var objectCollection = ContextComponentRefs.GetEnumerator();
            while (objectCollection.MoveNext())
            {
               var obj = objectCollection.Current;
               xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               (obj as IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         
         // A reference with no TargetPath is left out entirely, so an unset mandatory reference
         // produces no element instead of an empty one.
         if ((ContextCompositionRef != null) && (!string.IsNullOrEmpty(ContextCompositionRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            (ContextCompositionRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if ((ContextPortRef != null) && (!string.IsNullOrEmpty(ContextPortRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
            (ContextPortRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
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
      /// <para>Describes the AUTOSAR release independent model object that represents an AUTOSAR VariableDataPrototypeInSystemInstanceRef.</para>
      /// </summary>
      /// <param name="xmlReader">XmlReader reading from an XML model file.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Child elements must appear in the same order as written: component refs first, then
         // composition, port and target; an element out of this order is not consumed here.
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPONENT-REF"))
         {
            (ContextComponentRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
            // Moves past the end of the element just read so the next check sees the following
            // sibling; this assumes ReadFromXml leaves the reader on that element's end.
            xmlReader.Read();
         }
         // Absent elements are simply skipped, leaving the lazily created reference empty.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPOSITION-REF"))
         {
            (ContextCompositionRef as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-PORT-REF"))
         {
            (ContextPortRef as IXmlFormat).ReadFromXml(xmlReader);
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
         VariableDataPrototypeInSystemInstanceRef other = obj as VariableDataPrototypeInSystemInstanceRef;
         // The cast to object forces a reference null check instead of any overloaded equality
         // operator.
         if ((object)other == null)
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
         // ContextCompositionRef zero or one (ordered = false)
         result = (ContextCompositionRef as IComparable).CompareTo(other.ContextCompositionRef);
         if (result != 0)
         {
            return result;
         }
         // ContextComponentRefs zero or many (ordered = false)
         for (int i = 0; (i < this.ContextComponentRefs.Count) && (i < other.ContextComponentRefs.Count); i++)
         {
            ISwComponentPrototypeObjectRef a = this.ContextComponentRefs[i];
            ISwComponentPrototypeObjectRef b = other.ContextComponentRefs[i];
            result = (a as IComparable).CompareTo(b);
            if (result != 0)
            {
               return result;
            }
         }
         // ContextPortRef zero or one (ordered = false)
         result = (ContextPortRef as IComparable).CompareTo(other.ContextPortRef);
         if (result != 0)
         {
            return result;
         }
         // TargetDataPrototypeRef zero or one (ordered = false)
         result = (TargetDataPrototypeRef as IComparable).CompareTo(other.TargetDataPrototypeRef);
         if (result != 0)
         {
            return result;
         }
         // When all keys are equal the base class settles the order.
         return base.CompareTo(obj);
      }
      #endregion // Comparing
   }
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
