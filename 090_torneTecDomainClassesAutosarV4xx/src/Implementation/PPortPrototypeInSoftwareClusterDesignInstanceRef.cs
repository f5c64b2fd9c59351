/*
 * Holds an instance reference that locates a P-port prototype inside a software cluster design. It
 * combines one context root cluster-design component prototype reference, a list of context
 * component prototype references, and one target P-port prototype reference. The parts are created
 * lazily by their getters and then reused. Generic get and set by property name, depth-limited
 * visiting, and XML element writing and reading all go through those getters. Writing and reading
 * share one element order that the reader relies on.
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
   /// Instance reference to a P-port prototype in a software cluster design.
   /// </summary>
   public class PPortPrototypeInSoftwareClusterDesignInstanceRef : AutosarObject, IPPortPrototypeInSoftwareClusterDesignInstanceRef
   {
      /// <summary>
      /// Default constructor, e.g. is called when object is instantiated using new operator
      /// </summary>
      public PPortPrototypeInSoftwareClusterDesignInstanceRef()
      {
      }

      /// <summary>
      /// This constructor is called when an object is created while deserializing its parent
      /// </summary>
      public PPortPrototypeInSoftwareClusterDesignInstanceRef(IAutosarObjectBase parent)
        : base(parent)
      {
      }

      /// <summary>
      /// Backing field for the context root cluster-design reference. It is null only until the
      /// getter first runs.
      /// </summary>
      private IRootSwClusterDesignComponentPrototypeObjectRef _contextRootSwClusterDesignComponentPrototypeRef;

      /// <summary>
      /// Gets the ContextRootSwClusterDesignComponentPrototypeRef for PPortPrototypeInSoftwareClusterDesignInstanceRef.
      /// </summary>
      public IRootSwClusterDesignComponentPrototypeObjectRef ContextRootSwClusterDesignComponentPrototypeRef
      {
         // The first read creates a reference parented to this object. Visiting, writing and
         // property lookups all read it, so each of them creates it if it is still missing.
         get {
            if (_contextRootSwClusterDesignComponentPrototypeRef == null) {
               _contextRootSwClusterDesignComponentPrototypeRef = new RootSwClusterDesignComponentPrototypeObjectRef(this);
            }
            return _contextRootSwClusterDesignComponentPrototypeRef; }
      }
      /// <summary>
      /// Backing field for the context component reference list. Lazy creation makes
      /// SetPropertyValue and ReadElementsFromXml add to the same collection instance.
      /// </summary>
      private ISwComponentPrototypeObjectRefCollection _contextSwComponentPrototypeRefs;

      /// <summary>
      /// Gets the ContextSwComponentPrototypeRefs for PPortPrototypeInSoftwareClusterDesignInstanceRef.
      /// </summary>
      public ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
      {
         get { if (_contextSwComponentPrototypeRefs == null) {
               _contextSwComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextSwComponentPrototypeRefs; }
      }
      /// <summary>
      /// Backing field for the target P-port reference. It is created on first read and kept
      /// afterwards.
      /// </summary>
      private IPPortPrototypeObjectRef _targetPPortPrototypeRef;

      /// <summary>
      /// Gets the TargetPPortPrototypeRef for PPortPrototypeInSoftwareClusterDesignInstanceRef.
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
         // Returning early for a deleted object hides it and all three of its references from the
         // visitor.
         if (this.IsDeleted) {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised after this object is visited. For example, with MaxLevel 1 and
         // CurrentLevel 0 on entry, the level becomes 1, which still passes the checks, so the
         // three children are visited. Their own increment to 2 then stops any deeper descent.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (ContextRootSwClusterDesignComponentPrototypeRef != null) {
               ((IAutosarObjectBase)ContextRootSwClusterDesignComponentPrototypeRef).AcceptVisitor(visitor, "ContextRootSwClusterDesignComponentPrototypeRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            // The list is visited as a single node, and only when it is non-empty.
            if (ContextSwComponentPrototypeRefs.Count > 0) {
               ((IAutosarObjectBase)ContextSwComponentPrototypeRefs).AcceptVisitor(visitor, "ContextSwComponentPrototypeRefs");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (TargetPPortPrototypeRef != null) {
               ((IAutosarObjectBase)TargetPPortPrototypeRef).AcceptVisitor(visitor, "TargetPPortPrototypeRef");
            }
         }
         // Lowering the level again keeps the depth count correct for whatever the caller visits
         // next.
         visitor.CurrentLevel--;
      }
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Returns a meta object describing this type (similar to a .NET type object)
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get {
            // The descriptor is built on the first access and cached in a static field, so every
            // instance returns the same object.
            if (_typeDescriptor == null) {
               _typeDescriptor = new TypeDescriptor(typeof(PPortPrototypeInSoftwareClusterDesignInstanceRef));
               _typeDescriptor.XsdName = "P-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "PPortPrototypeInSoftwareClusterDesignInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Four interface descriptors are registered as realized by this type, starting with
               // the most specific one.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The three property descriptors are fetched by name from the interface helper's
               // descriptor, so a renamed property must match its entry there.
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwClusterDesignComponentPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextSwComponentPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetPPortPrototypeRef"]);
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
         // Names known to the base class are answered there first. The lookups below run only when
         // the base reports not found.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) {
             return value;
         }
         // default value handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "ContextRootSwClusterDesignComponentPrototypeRef") {
            found = true;
            // Returns the lazily created reference, so asking by name also creates it if it did
            // not exist yet.
            return ContextRootSwClusterDesignComponentPrototypeRef;
         }
         // default value handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "ContextSwComponentPrototypeRefs") {
            found = true;
            return ContextSwComponentPrototypeRefs;
         }
         // default value handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "TargetPPortPrototypeRef") {
            found = true;
            return TargetPPortPrototypeRef;
         }
         // An unrecognized name yields null with found set to false, which lets the caller tell a
         // missing property from a null value.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base setter runs first. A true result from it ends the call without touching this
         // class's properties.
         if (base.SetPropertyValue(propertyName, value)) {
             return true;
         }
         // default setter handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "ContextRootSwClusterDesignComponentPrototypeRef") {
            // Setting this single reference by name always throws
            // AutosarArgumentOutOfRangeException. Its content can only change through the object
            // the getter returns.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortPrototypeInSoftwareClusterDesignInstanceRef.ContextRootSwClusterDesignComponentPrototypeRef' is readonly.");
         }
         // default setter handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "ContextSwComponentPrototypeRefs") {
            // The list is emptied before the new references are added one by one in the order the
            // value enumerates them. As a result, the old entries never mix with the new ones.
            ContextSwComponentPrototypeRefs.Clear();
            foreach (ISwComponentPrototypeObjectRef ov in value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>) {
               ContextSwComponentPrototypeRefs.Add(ov);
            }
            return true;
         }
         // default setter handling for IPPortPrototypeInSoftwareClusterDesignInstanceRef interface
         if (propertyName == "TargetPPortPrototypeRef") {
            // The target reference is likewise read-only through the generic setter and throws on
            // assignment.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PPortPrototypeInSoftwareClusterDesignInstanceRef.TargetPPortPrototypeRef' is readonly.");
         }
         // Returning false signals that the name belongs to neither this class nor its base.
         return false;
      }

      /// <summary>
      /// Writes the attribute-elements of this class to xml.
      /// </summary>
      /// <param name="xmlWriter">xml output</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements ahead of this class's three parts, the same order
         // used when reading.
         base.WriteElementsAsXml(xmlWriter);
         // aggregated object
         if (ContextRootSwClusterDesignComponentPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ContextRootSwClusterDesignComponentPrototypeRef).TargetPath)) {
            // The context root element is emitted only when its reference has a non-empty target
            // path, so an unused, lazily created reference leaves no trace in the output.
            xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ContextRootSwClusterDesignComponentPrototypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // aggregated collection
         if (ContextSwComponentPrototypeRefs.Count > 0) {
            // One element is written per list entry, in list order. Unlike the single references,
            // entries are not filtered by target path.
            foreach (ISwComponentPrototypeObjectRef collElem in ContextSwComponentPrototypeRefs)
            {
               xmlWriter.WriteStartElement("CONTEXT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)collElem).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         // aggregated object
         if (TargetPPortPrototypeRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TargetPPortPrototypeRef).TargetPath)) {
            // The target element follows the list and, like the context root, is written only for
            // a non-empty target path.
            xmlWriter.WriteStartElement("TARGET-P-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TargetPPortPrototypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base elements, this method expects the context root element, then zero or
         // more list elements, then the target. Anything else is left unread for the caller.
         base.ReadElementsFromXml(xmlReader);
         // aggregated object
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF")) {
            ((IXmlFormat)ContextRootSwClusterDesignComponentPrototypeRef).ReadFromXml(xmlReader);
            // Moving the reader forward after ReadFromXml positions it on the next node, so the
            // next name check can run.
            xmlReader.Read();
         }
         // aggregated collection
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-SW-COMPONENT-PROTOTYPE-REF")) {
            ((IXmlFormat)ContextSwComponentPrototypeRefs.AddNew()).ReadFromXml(xmlReader);
            // Each repeated list element becomes one new entry via AddNew. The loop ends at the
            // first node with a different name.
            xmlReader.Read();
         }
         // aggregated object
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-P-PORT-PROTOTYPE-REF")) {
            ((IXmlFormat)TargetPPortPrototypeRef).ReadFromXml(xmlReader);
            // The target is checked only after the list, so a target element placed before the
            // list elements is not read here.
            xmlReader.Read();
         }
      }
   }
}
