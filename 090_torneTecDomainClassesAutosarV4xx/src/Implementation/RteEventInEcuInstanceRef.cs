using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This object reference is used to reference an RteEvent in the context of a RootSwComposition. Reference to an RteEvent in an ECU which contains the software composition which has been instantiated by the ECU.
   /// </summary>
   public class RteEventInEcuInstanceRef : AutosarObject, IRteEventInEcuInstanceRef
   {
      #region Object reference fields

      /// <summary>
      /// Holds the reference to an instance of RootSwCompositionPrototype in which the RteEvent is instantiated.
      /// </summary>
      private IRootSwCompositionPrototypeObjectRef _contextRootCompositionRef = null;

      /// <summary>
      /// Holds the reference to an instance of SwComponentPrototype in which the RteEvent is instantiated.
      /// </summary>
      private ISwComponentPrototypeObjectRef _contextAtomicComponentRef = null;

      /// <summary>
      /// Holds the reference to the RteEvent that is instantiated.
      /// </summary>
      private IRteEventObjectRef _targetRteEventRef = null;
      #endregion 

      #region Construction and destruction

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInEcuInstanceRef"/>.
      /// </summary>
      public RteEventInEcuInstanceRef()
      {
      }

      /// <summary>
      /// Initializes a new instance of the type <see cref="RteEventInEcuInstanceRef"/> using the specified parent.
      /// </summary>
      /// <param name="parent">The parent of this instance.</param>
      public RteEventInEcuInstanceRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Instance level members

      /// <summary>
      /// Instance reference made of two context references and one target reference. All three
      /// getters create their reference on first read and never return null.
      /// </summary>
      public IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef
      {
         get
         {
            if (_contextRootCompositionRef == null)
            {
               _contextRootCompositionRef = new RootSwCompositionPrototypeObjectRef( this);
            }
            return _contextRootCompositionRef;
         }
      }

      public ISwComponentPrototypeObjectRef ContextAtomicComponentRef
      {
         get
         {
            if (_contextAtomicComponentRef == null)
            {
               _contextAtomicComponentRef = new SwComponentPrototypeObjectRef( this);
            }
            return _contextAtomicComponentRef;
         }
      }

      public IRteEventObjectRef TargetRteEventRef
      {
         get
         {
            if (_targetRteEventRef == null)
            {
               _targetRteEventRef = new RteEventObjectRef( this);
            }
            return _targetRteEventRef;
         }
      }
      #endregion

      #region Public methods

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor to accept.</param>
      /// <param name="role">Name of the composition property that contains this element or null.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit<RteEventInEcuInstanceRef>(this, role);

         visitor.CurrentLevel++;
         // Each getter creates its reference, so these null checks always pass and visiting
         // materializes all three children.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootCompositionRef != null)
         {
            ContextRootCompositionRef.AcceptVisitor(visitor, "ContextRootCompositionRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextAtomicComponentRef != null)
         {
            ContextAtomicComponentRef.AcceptVisitor(visitor, "ContextAtomicComponentRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRteEventRef != null)
         {
            TargetRteEventRef.AcceptVisitor(visitor, "TargetRteEventRef");
         }
         visitor.CurrentLevel--;
      }
      #endregion 

      #region TypeDescriptor

      /// <summary>
      /// The static type descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      /// <summary>
      /// Gets the static type descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(RteEventInEcuInstanceRef));
                  _typeDescriptor.XsdName = "RTE-EVENT-IN-ECU-INSTANCE-REF";
                  _typeDescriptor.QualifiedName = "RteEventInEcuInstanceRef";
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";

                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventInEcuInstanceRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootCompositionRef"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextAtomicComponentRef"]);
                  _typeDescriptor.PropertyDescriptors.Add(IRteEventInEcuInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRteEventRef"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this instance.
      /// </summary>
      /// <returns>Reference to type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Property setter and getter

      /// <summary>
      /// Gets the value of a property by a given property name.
      /// </summary>
      /// <param name="propertyName">Name of property to get value of.</param>
      /// <param name="found">Indicates whether property was found.</param>
      /// <returns>Value of found property or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "ContextRootCompositionRef")
         {
            found = true;
            return ContextRootCompositionRef;
         }
         if (propertyName == "ContextAtomicComponentRef")
         {
            found = true;
            return ContextAtomicComponentRef;
         }
         if (propertyName == "TargetRteEventRef")
         {
            found = true;
            return TargetRteEventRef;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of a specific property.
      /// </summary>
      /// <param name="propertyName">Name of property to set value of.</param>
      /// <param name="value">Value to set.</param>
      /// <returns>True if property was found and value set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {            
         // All three reference properties are read-only by name, so this setter only succeeds for
         // base-class properties. Their targets are edited through the reference objects.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "ContextRootCompositionRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInEcuInstanceRef.ContextRootCompositionRef' is readonly.");
         }
         else if (propertyName == "ContextAtomicComponentRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInEcuInstanceRef.ContextAtomicComponentRef' is readonly.");
         }
         else if (propertyName == "TargetRteEventRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'RteEventInEcuInstanceRef.TargetRteEventRef' is readonly.");
         }
         else
         {
            return false;
         }
      }
      #endregion 

      #region Serialization

      /// <summary>
      /// Writes the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter">XML writer object.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // References with an empty TargetPath are not written, so untouched references that were
         // created lazily produce no XML.
         if (ContextRootCompositionRef != null && !string.IsNullOrEmpty(ContextRootCompositionRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CONTEXT-ROOT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ContextRootCompositionRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (ContextAtomicComponentRef != null && !string.IsNullOrEmpty(ContextAtomicComponentRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CONTEXT-ATOMIC-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ContextAtomicComponentRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (TargetRteEventRef != null && !string.IsNullOrEmpty(TargetRteEventRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TARGET-RTE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TargetRteEventRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the elements of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">XML reader object.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Reads in the fixed order context root, context atomic component, target. An element out
         // of that order is not handled by this call.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-COMPOSITION-REF")
         {
            ((IXmlFormat)ContextRootCompositionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ATOMIC-COMPONENT-REF")
         {
            ((IXmlFormat)ContextAtomicComponentRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-RTE-EVENT-REF")
         {
            ((IXmlFormat)TargetRteEventRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
