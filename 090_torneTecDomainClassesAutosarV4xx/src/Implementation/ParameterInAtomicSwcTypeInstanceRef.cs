/*
 * Represents an instance reference made of four parts: a port prototype reference, a root
 * parameter data prototype reference, an ordered list of context references, and a target data
 * prototype reference. Each part is created on first access, with this object as its parent. The
 * same four parts, always in that order, drive ordering comparison, visitor traversal, property
 * access by name, and XML writing and reading. The XML reader only recognises child elements in
 * the order the writer emits them. A static type descriptor, shared by all instances, records the
 * XSD element name and the property descriptors taken from the interface helper.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ParameterInAtomicSwcTypeInstanceRef : AutosarObject, IParameterInAtomicSwcTypeInstanceRef
   {
      #region fields
      /// <summary>
      /// Stays null until the PortPrototypeRef getter first runs; code inside the class should go
      /// through the property so it never sees null.
      /// </summary>
      IPortPrototypeObjectRef _portPrototypeRef = null;
        
      IDataPrototypeObjectRef _rootParameterDataPrototypeRef = null;

      /// <summary>
      /// Holds the context references in order; that order matters for CompareTo and for the XML
      /// output.
      /// </summary>
      IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs = null;
        
      IDataPrototypeObjectRef _targetDataPrototypeRef = null;

      /// <summary>
      /// Shared by every instance; built once, on the first read of TypeDescriptor.
      /// </summary>
      static ITypeDescriptor _typeDescriptor = null;

      #endregion fields

      #region interface ICompareable

      /// <summary>
      /// Orders by the port reference, then the root reference, then the context items pairwise,
      /// then the target reference, and finally the base comparison. The first nonzero result wins,
      /// so if the port references compare equal and the root references give -1, the result is -1.
      /// </summary>
      public override int CompareTo(object obj)
      {
         IParameterInAtomicSwcTypeInstanceRef param = obj as IParameterInAtomicSwcTypeInstanceRef;
         if (param == null)
         {
            // A non-null object of another type falls back to the ordering defined by
            // AutosarObject.
            if (obj == null)
            {
               // AutosarObject is greater than null
               return 1;
            }
            else
            {
               // use the default compare of AutosarObject
               return base.CompareTo(obj);
            }
         }

         int res;
         // Reading the properties creates the references on this side if needed, so CompareTo is
         // never called on a null reference here.
         res = PortPrototypeRef.CompareTo(param.PortPrototypeRef);
         if (res != 0) return res;
         res = RootParameterDataPrototypeRef.CompareTo(param.RootParameterDataPrototypeRef);
         if (res != 0) return res;
         // Only positions present in both lists are compared. For lists [a,b] and [a,b,c] with
         // equal first two items, this loop ends with res 0, and the result is left to the target
         // reference and the base comparison.
         for (int i = 0; i < ContextDataPrototypeRefs.Count && i < param.ContextDataPrototypeRefs.Count; ++i)
         {
            IApplicationCompositeElementDataPrototypeObjectRef leftItem = ContextDataPrototypeRefs[i];
            IApplicationCompositeElementDataPrototypeObjectRef rightItem = param.ContextDataPrototypeRefs[i];
            res = leftItem.CompareTo(rightItem);
            if (res != 0) return res;
         }
         res = TargetDataPrototypeRef.CompareTo(param.TargetDataPrototypeRef);
         if (res != 0) return res;

         return base.CompareTo(obj);
      }
      #endregion interface ICompareable

      #region constructors

      public ParameterInAtomicSwcTypeInstanceRef() : base()
      {
      }

      public ParameterInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent) :
         base(parent)
      {
      }
      #endregion constructors

      #region IParameterInAtomicSwcTypeInstanceRef Members

      #region object references, implemented as readonly properties

      /// <summary>
      /// Creates a PortPrototypeObjectRef owned by this object on first read and returns that same
      /// instance afterwards, so the property never returns null. The other reference getters
      /// follow the same pattern.
      /// </summary>
      public IPortPrototypeObjectRef PortPrototypeRef
      {
         get
         {
            if (_portPrototypeRef == null)
            {
               // lazy initialization
               _portPrototypeRef = new PortPrototypeObjectRef(this);
            }
            return _portPrototypeRef;
         }
      }
        
      public IDataPrototypeObjectRef RootParameterDataPrototypeRef
      {
         get
         {
            if (_rootParameterDataPrototypeRef == null)
            {
               // lazy initialization
               _rootParameterDataPrototypeRef = new DataPrototypeObjectRef(this);
            }
            return _rootParameterDataPrototypeRef;
         }
      }
        
      /// <summary>
      /// Returns a collection that always exists, so callers can test Count or add items without a
      /// null check.
      /// </summary>
      public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
      {
         get
         {
            if (_contextDataPrototypeRefs == null)
            {
               // lazy initialization
               _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
            }
            return _contextDataPrototypeRefs;
         }
      }
        
      public IDataPrototypeObjectRef TargetDataPrototypeRef
      {
         get
         {
            if (_targetDataPrototypeRef == null)
            {
               // lazy initialization
               _targetDataPrototypeRef = new DataPrototypeObjectRef(this);
            }
            return _targetDataPrototypeRef;
         }
      }
        
      #endregion

      #endregion IParameterInAtomicSwcTypeInstanceRef Members


      #region IAutosarObject Members

      /// <summary>
      /// Accept a visitor
      /// </summary>
      /// <param name="visitor">
      /// the visitor
      /// </param>
      /// <param name="role">
      /// how do we reference this object
      /// </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         //if the object is deleted, return without calling visitor.Visit()
         if (IsDeleted) return;

         //call the callback function of the visitor
         visitor.Visit(this, role);

         //visit the subobjects
         visitor.CurrentLevel = visitor.CurrentLevel + 1;
         // CurrentLevel was raised before these checks, so children are visited one level deeper
         // and only while it stays within MaxLevel. For example, with this object at level 0 and
         // MaxLevel 1, the children at level 1 are visited. Because the getters create references
         // on demand, the null checks pass, and each single reference is visited whenever the
         // level allows.
         if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeRef != null)
         {
            ((IAutosarObjectBase)PortPrototypeRef).AcceptVisitor(visitor, "PortPrototypeRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && RootParameterDataPrototypeRef != null)
         {
            ((IAutosarObjectBase)RootParameterDataPrototypeRef).AcceptVisitor(visitor, "RootParameterDataPrototypeRef");
         }
         // Unlike the single references, the context collection is visited only when it holds at
         // least one item.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0)
         {
            ((IAutosarObjectBase)ContextDataPrototypeRefs).AcceptVisitor(visitor, "ContextDataPrototypeRefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TargetDataPrototypeRef != null)
         {
            ((IAutosarObjectBase)TargetDataPrototypeRef).AcceptVisitor(visitor, "TargetDataPrototypeRef");
         }
         // Restores the level raised above, so siblings of this object are visited at the same
         // depth as this object.
         visitor.CurrentLevel = visitor.CurrentLevel - 1;

      }

      #endregion

      #region class members
      /// <summary>
      /// Hides the base class's static descriptor so this type reports its own XSD name, base
      /// descriptor and properties.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(Implementation.ParameterInAtomicSwcTypeInstanceRef));
               _typeDescriptor.XsdName = "PARAMETER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "ParameterInAtomicSWCTypeInstanceRef";
               _typeDescriptor.Description = "This class implements an instance reference which can be applied for variables as well as for parameters.";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are looked up by name on the interface helper. These names
               // must match the names handled in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["RootParameterDataPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextDataPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetDataPrototypeRef"]);
            }
            return _typeDescriptor;
         }
      }
      #endregion class members

      #region interface IAutosarObject

/// <summary>
      /// The typedescriptor for this instance. (Redefines AutosarObject.GetTypeDescriptor()).
      /// </summary>
      /// <returns>
      /// typeDescriptor for current instance
      /// </returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Asks the base class first, so a name the base class knows is answered there and never
      /// reaches the checks below.
      /// </summary>
      public override Object GetPropertyValue(string propertyName, ref bool found)
      {
         // try the AutosarObject
         Object obj = base.GetPropertyValue(propertyName, ref found);
         if (found) return obj;
            
         if (propertyName == "PortPrototypeRef")
         {
            found = true;
            return PortPrototypeRef;
         }
            
         if (propertyName == "RootParameterDataPrototypeRef")
         {
            found = true;
            return RootParameterDataPrototypeRef;
         }
            
         if (propertyName == "ContextDataPrototypeRefs")
         {
            found = true;
            return ContextDataPrototypeRefs;
         }
            
         if (propertyName == "TargetDataPrototypeRef")
         {
            found = true;
            return TargetDataPrototypeRef;
         }
            
         // Reached only for names unknown to both the base class and this class; found is cleared
         // and null is returned.
         found = false;
         return null;
      }
      /// <summary>
      /// Set the property value by name (Redefines AutosarObject.SetPropertyValue(string propertyName, Object value)).
      /// </summary>
      /// <param name="propertyName">
      ///  the property name
      /// </param>
      /// <param name="value">
      ///  the new property value
      /// </param>
      /// <returns>
      /// if property with given name was found </returns>
      public override bool SetPropertyValue(string propertyName, Object value)
      {
         // Names handled by the base class are settled there before this class's own properties
         // are checked.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // Single reference properties cannot be replaced; their targets change through the
         // reference objects themselves, as ReadElementsFromXml does.
         if (propertyName == "PortPrototypeRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterInAtomicSwcTypeInstanceRef.PortPrototypeRef' is readonly.");
         }
         if (propertyName == "RootParameterDataPrototypeRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterInAtomicSwcTypeInstanceRef.RootParameterDataPrototypeRef' is readonly.");
         }
         // Replaces the list contents: the collection is cleared, then each item of value is added
         // in enumeration order. value must be an IEnumerable of
         // IApplicationCompositeElementDataPrototypeObjectRef. Any other value makes the 'as' cast
         // null, and GetEnumerator then throws after the clear has already run.
         if (propertyName == "ContextDataPrototypeRefs")
         {
            ContextDataPrototypeRefs.Clear();
            System.Collections.Generic.IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> enumerator = (value as System.Collections.Generic.IEnumerable<IApplicationCompositeElementDataPrototypeObjectRef>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               IApplicationCompositeElementDataPrototypeObjectRef theItem = enumerator.Current;
               ContextDataPrototypeRefs.Add(theItem);
            }
            return true;
         }
         if (propertyName == "TargetDataPrototypeRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ParameterInAtomicSwcTypeInstanceRef.TargetDataPrototypeRef' is readonly.");
         }
         // Returning false tells the caller that neither the base class nor this class knows the
         // name.
         return false;
      }
      #endregion interface IAutosarObject

      #region interface IXmlFormat

      /// <summary>
      /// Writes the base elements first, then this class's elements in the fixed order that
      /// ReadElementsFromXml expects.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference whose TargetPath is null or empty produces no element at all. An unset
         // reference is therefore left out of the XML rather than written empty.
         if (PortPrototypeRef != null && !string.IsNullOrEmpty(PortPrototypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            PortPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (RootParameterDataPrototypeRef != null && !string.IsNullOrEmpty(RootParameterDataPrototypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("ROOT-PARAMETER-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            RootParameterDataPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Context items get no TargetPath check. Each item is written in its own
         // CONTEXT-DATA-PROTOTYPE-REF element, in collection order.
         if (ContextDataPrototypeRefs.Count > 0)
         {
            System.Collections.Generic.IEnumerator<IApplicationCompositeElementDataPrototypeObjectRef> enumerator = ContextDataPrototypeRefs.GetEnumerator();
            while (enumerator.MoveNext())
            {
               IApplicationCompositeElementDataPrototypeObjectRef theAxDocumentRootElement = enumerator.Current;
               xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               theAxDocumentRootElement.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (TargetDataPrototypeRef != null && !string.IsNullOrEmpty(TargetDataPrototypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            TargetDataPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// After the base elements, each optional element is checked only once and only in written
      /// order. An element that appears out of that order is not consumed by these checks.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
         {
            PortPrototypeRef.ReadFromXml(xmlReader);
            // Moves the reader on, so the next check looks at the node that follows the element
            // just read.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-PARAMETER-DATA-PROTOTYPE-REF")
         {
            RootParameterDataPrototypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         // Reads any number of consecutive context elements. Each one is appended through AddNew,
         // and items already in the collection are kept.
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
         {
            #region ContextDataPrototypeRefs
            IApplicationCompositeElementDataPrototypeObjectRef theContextDataPrototypeRefsItem = ContextDataPrototypeRefs.AddNew();
            theContextDataPrototypeRefsItem.ReadFromXml(xmlReader);
            xmlReader.Read();
            #endregion ContextDataPrototypeRefs
         }
         // The target reference is checked last, matching its position in WriteElementsAsXml.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
         {
            TargetDataPrototypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion interface IXmlFormat
   }
}
