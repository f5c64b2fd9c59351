/*
 * Holds an instance reference that locates a P-port prototype through three parts: a context root
 * component prototype reference, an ordered list of context component prototype references, and a
 * target P-port prototype reference. Each part is created on first read, so the getters never
 * return null. The class exposes these parts by property name and walks them for a visitor down to
 * a depth limit. It also writes and reads them as XML child elements in one fixed order, and
 * reading depends on that order.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Instance reference to a P-port prototype in an executable.
   /// </summary>
   public class PPortPrototypeInExecutableInstanceRef : AutosarObject, IPPortPrototypeInExecutableInstanceRef
   {
      /// <summary>
      /// Default constructor, e.g. is called when object is instantiated using new operator
      /// </summary>
      public PPortPrototypeInExecutableInstanceRef()
      {
      }

      /// <summary>
      /// This constructor is called when an object is created while deserializing its parent
      /// </summary>
      public PPortPrototypeInExecutableInstanceRef(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      /// <summary>
      /// Backing field for the context root reference. It stays null until the property getter
      /// first runs, and after that it keeps the same instance.
      /// </summary>
      private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;

      /// <summary>
      /// Gets the ContextRootSwComponentPrototypeRef for PPortPrototypeInExecutableInstanceRef.
      /// </summary>
      public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
      {
         // Because the reference is created on first read, any access, including those from
         // AcceptVisitor and WriteElementsAsXml, attaches an empty reference whose parent is this
         // object.
         get {
            if (_contextRootSwComponentPrototypeRef == null) {
               _contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
            }
            return _contextRootSwComponentPrototypeRef; }
      }
      /// <summary>
      /// Backing field for the ordered context component references. It is created on first read
      /// and reused afterwards, so SetPropertyValue and ReadElementsFromXml both fill the same
      /// collection instance.
      /// </summary>
      private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;

      /// <summary>
      /// Gets the ContextComponentPrototypeRefs for PPortPrototypeInExecutableInstanceRef.
      /// </summary>
      public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
      {
         get { if (_contextComponentPrototypeRefs == null) {
               _contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextComponentPrototypeRefs; }
      }
      /// <summary>
      /// Backing field for the target P-port reference. Like the other parts, it is created lazily
      /// and then kept for the life of this object.
      /// </summary>
      private IPPortPrototypeObjectRef _targetPPortPrototypeRef;

      /// <summary>
      /// Gets the TargetPPortPrototypeRef for PPortPrototypeInExecutableInstanceRef.
      /// </summary>
      public IPPortPrototypeObjectRef TargetPPortPrototypeRef
      {
         get {
            if (_targetPPortPrototypeRef == null) {
               _targetPPortPrototypeRef = new PPortPrototypeObjectRef(this);
            }
            return _targetPPortPrototypeRef; }
      }

      /// <summary>
      /// Is called by the Accept method of a visitor. Visitor pattern.
      /// Derived types of visitable objects override this method in order
      /// to tell the visitor object that it can visit them
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is neither visited nor descended into, so its references are skipped
         // as well.
         if (this.IsDeleted) {
            return;
         }
         visitor.Visit(this, role);
         // Depth goes up after this object is visited and before its children. If CurrentLevel and
         // MaxLevel are both 0 on entry, CurrentLevel becomes 1, all three checks below fail, and
         // only this object is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (ContextRootSwComponentPrototypeRef != null) {
               ((IAutosarObjectBase)ContextRootSwComponentPrototypeRef).AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            // The collection is handed to the visitor as one node, and only when it holds at least
            // one reference.
            if (ContextComponentPrototypeRefs.Count > 0) {
               ((IAutosarObjectBase)ContextComponentPrototypeRefs).AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (TargetPPortPrototypeRef != null) {
               ((IAutosarObjectBase)TargetPPortPrototypeRef).AcceptVisitor(visitor, "TargetPPortPrototypeRef");
            }
         }
         // Restoring the depth means the caller's next sibling is compared against MaxLevel at the
         // same level as this object.
         visitor.CurrentLevel--;
      }
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Returns a meta object describing this type (similar to a .NET type object)
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get {
            // Built once on first access and cached in a static field shared by all instances.
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(PPortPrototypeInExecutableInstanceRef));
               _typeDescriptor.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "PPortPrototypeInExecutableInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are looked up by name in the interface helper's descriptor,
               // so these three names must match entries there.
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetPPortPrototypeRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns a meta object describing the type of this instance (similar to the .NET GetType method)
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance at each name. Only names it does not know fall
         // through to the three parts here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) {
             return value;
         }
         // default value handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "ContextRootSwComponentPrototypeRef") {
            found = true;
            return ContextRootSwComponentPrototypeRef;
         }
         // default value handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "ContextComponentPrototypeRefs") {
            found = true;
            return ContextComponentPrototypeRefs;
         }
         // default value handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "TargetPPortPrototypeRef") {
            found = true;
            return TargetPPortPrototypeRef;
         }
         // An unknown name reports found as false and returns null instead of throwing.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles its own names first. Only when it returns false are this class's
         // three names checked.
         if (base.SetPropertyValue(propertyName, value)) {
             return true;
         }
         // default setter handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "ContextRootSwComponentPrototypeRef") {
            // The single references cannot be replaced by name. Assigning through this path
            // throws, so the instance created by the getter stays in place.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortPrototypeInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
         }
         // default setter handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "ContextComponentPrototypeRefs") {
            // The collection is replaced, not merged: it is emptied first, then each reference
            // from the given sequence is added in order.
            ContextComponentPrototypeRefs.Clear();
            foreach (ISwComponentPrototypeObjectRef ov in value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>) {
               ContextComponentPrototypeRefs.Add(ov);
            }
            return true;
         }
         // default setter handling for IPPortPrototypeInExecutableInstanceRef interface
         if (propertyName == "TargetPPortPrototypeRef") {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortPrototypeInExecutableInstanceRef.TargetPPortPrototypeRef' is readonly.");
         }
         // False tells the caller that neither this class nor its base knows the name.
         return false;
      }

      /// <summary>
      /// Writes the attribute-elements of this class to xml.
      /// </summary>
      /// <param name="xmlWriter">xml output</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, which matches the order ReadElementsFromXml consumes
         // them.
         base.WriteElementsAsXml(xmlWriter);
         // aggregated object
         if (ContextRootSwComponentPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextRootSwComponentPrototypeRef).TargetPath)) {
            // The element is written only when the reference has a non-empty target path, so a
            // reference created just by reading the property produces no output.
            xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ContextRootSwComponentPrototypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // aggregated collection
         if (ContextComponentPrototypeRefs.Count > 0) {
            // Each collection entry gets its own element, in collection order, with no target-path
            // check.
            foreach (ISwComponentPrototypeObjectRef collElem in ContextComponentPrototypeRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)collElem).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         // aggregated object
         if (TargetPPortPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TargetPPortPrototypeRef).TargetPath)) {
            // As with the context root, an element is emitted only for a target reference whose
            // target path is non-empty.
            xmlWriter.WriteStartElement("TARGET-P-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TargetPPortPrototypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Elements are matched in a fixed order: base elements, then the context root element,
         // then any run of collection elements, then the target. An element out of that order is
         // not consumed here.
         base.ReadElementsFromXml(xmlReader);
         // aggregated object
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")) {
            ((IXmlFormat)ContextRootSwComponentPrototypeRef).ReadFromXml(xmlReader);
            // Advancing the reader after ReadFromXml moves it to the next node before the next
            // name check.
            xmlReader.Read();
         }
         // aggregated collection
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")) {
            ((IXmlFormat)ContextComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
            // Each matching element creates a new entry through AddNew, so three consecutive
            // context elements yield three read entries in document order.
            xmlReader.Read();
         }
         // aggregated object
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-P-PORT-PROTOTYPE-REF")) {
            ((IXmlFormat)TargetPPortPrototypeRef).ReadFromXml(xmlReader);
            // The target is read last, so it is picked up only if it follows the collection
            // elements.
            xmlReader.Read();
         }
      }
   }
}
