using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the domain class CycleCounter.
   /// The communication cycle where the frame is send is described by the attribute "cycleCounter".
   /// </summary>
   public class CycleCounter : AutosarObject, ICycleCounter, ICommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle
   {
      #region Code for anonymous namespace CycleCounter

      /// <summary>
      /// Kept as the raw text rather than a number, so a value that fails the integer check is
      /// still held and written back unchanged.
      /// </summary>
      private string _cycleCounterProperty;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public CycleCounter() : base()
      {

      }

      /// <summary>
      /// Constructor to create an object as child of another object.
      /// </summary>
      /// <param name="parent">The owning parent object.</param>
      public CycleCounter(IAutosarObjectBase parent) : base(parent)
      {

      }

      /// <summary>
      /// Valid integers
      /// </summary>
      public string CycleCounterProperty
      {
         get
         {
            return _cycleCounterProperty;
         }
         set
         {
            // The check runs on every assignment, including the one made while reading XML, so
            // malformed file content is reported at load time.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               // A failed integer check only reports a message to the validator; the value is
               // still stored on the next line, so invalid text survives and round-trips to XML.
               FoundationMain.Validator.SubmitMessage(this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "CycleCounterProperty",
                     value));
            }
            _cycleCounterProperty = value;
         }
      }

      /// <summary>
      /// Accept method for visitor
      /// </summary>
      /// <param name='visitor'> visitor instance used.</param>
      /// <param name="role">The role attribute describes the role in which the object is located within its parent object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped completely, so visitors never see it.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion

      #region Code for anonymous namespace TypeDescriptor

      /// <summary>
      /// Type descriptor instance. It contains type information of the domain class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before the descriptor is filled in, so a re-entrant read
               // during setup returns this partly built instance instead of recursing.
               ITypeDescriptor domainClassTypeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CycleCounter));
               _typeDescriptor = domainClassTypeDescriptor;
               domainClassTypeDescriptor.XsdName = "CYCLE-COUNTER";
               domainClassTypeDescriptor.QualifiedName = "CycleCounter";
               domainClassTypeDescriptor.Description = "The communication cycle where the frame is send is described by the attribute \"cycleCounter\".";
               domainClassTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               domainClassTypeDescriptor.LifeCycleStatus = "valid";
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(ICycleCounterHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationCycleHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The property descriptor is shared with the interface helper rather than built
               // here, so property metadata stays identical for every class realizing the
               // interface.
               domainClassTypeDescriptor.PropertyDescriptors.Add(ICycleCounterHelper.TypeDescriptor.PropertyDescriptors["CycleCounterProperty"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for the object.
      /// </summary>
      /// <returns>Type descriptor. It contains type information of the domain class.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">If the requested property has been found, assigned to true; false otherwise.</param>
      /// <returns>Property value or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are looked up first and win, so a base property with the same name
         // would shadow the one declared here.
         object res = base.GetPropertyValue(propertyName, ref found);
         if (found) return res;

         if (propertyName == "CycleCounterProperty")
         {
            found = true;
            return CycleCounterProperty;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Property value to set.</param>
      /// <returns>True, if the property has been found; false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         if (propertyName == "CycleCounterProperty")
         {
            // A non-string value becomes null through the "as" cast, and the call still reports
            // the name as found.
            CycleCounterProperty = value as string;
            return true;
         }

         return false;
      }

      #endregion

      #region Code for anonymous namespace ReadWriteMethods

      /// <summary>
      /// Serializes child objects and value type properties of type element or element ref to Xml elements.
      /// To be called from the object's WriteAsXml method, after the object's attributes have been written.
      /// </summary>
      /// <param name="xmlWriter">An XmlWriter instance, to which the object's Xml data are written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // Only the backing field is tested, so an empty string is written as an empty element
         // while null writes nothing.
         if (_cycleCounterProperty != null)
         {
            xmlWriter.WriteStartElement("CYCLE-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(CycleCounterProperty);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Deserializes XML elements of the Xml reader, and assigns child objects and properties of the object accordingly.
      /// To be called from the object's ReadFromXml method, after the object's attributes have been read.
      /// </summary>
      /// <param name="xmlReader">An XmlReader instance, from which the object's Xml data are read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Elements are matched in schema order at the reader's current position; an element out
         // of order is not consumed here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-COUNTER")
         {
            // For an empty element the property keeps its previous value, and the single Read
            // below steps past the self-closing tag.
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the start tag onto the text node, which the next call checks before
               // the content is read.
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-COUNTER");
               CycleCounterProperty = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag after ReadContentAsString so the reader sits on the next
            // sibling for the caller.
            xmlReader.Read();
         }

      }

      #endregion

   }
}
