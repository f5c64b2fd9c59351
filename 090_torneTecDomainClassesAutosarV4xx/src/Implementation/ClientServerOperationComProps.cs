/*
 * Holds one optional setting, a queue length kept as text, and moves it between memory, name-keyed
 * property access and AUTOSAR XML. The setter checks the text and reports a failure to the
 * validator, but it keeps the value either way. On write, QUEUE-LENGTH is emitted only when a
 * value is set. On read, it is taken only if it is the current node once the base class has read
 * its own children.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System;
   using System.Xml;

   /// <summary>
   /// Defines additional attributes for the implementation of Client Server communication between software clusters
   /// </summary>
   /// 
   public class ClientServerOperationComProps : AutosarObject, IClientServerOperationComProps
   {

      #region Private Fields

      /// <summary>
      /// Null means unset, and then no QUEUE-LENGTH element is written. The value is kept as raw
      /// text, so a value that fails the check is still stored.
      /// </summary>
      private string _queueLength;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Construction and Destruction

      public ClientServerOperationComProps()
      {
      }

      public ClientServerOperationComProps(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region IClientServerOperationComProps explicit implementations

      public string QueueLength
      {
         get { return _queueLength; }
         set
         {
            // The check only reports a failure and never blocks the assignment below. A failing
            // value still reaches the field and the written XML.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // The message path comes from the nearest referrable ancestor; without one it is
               // just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "QueueLength", value));
            }
            _queueLength = value;
         }
      }

      #endregion IClientServerOperationComProps explicit implementations

      #region Accept Method

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is not visited at all.
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion

      #region Type Description

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built on first access and cached in the static field. The
            // QueueLength descriptor is taken by name from the interface helper, so that helper
            // must define a property with exactly that name.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ClientServerOperationComProps)) { XsdName = @"CLIENT-SERVER-OPERATION-COM-PROPS", QualifiedName = @"ClientServerOperationComProps", Description = @"Defines additional attributes for the implementation of Client Server communication between software clusters", BaseTypeDescriptor = AutosarObject.TypeDescriptor, LifeCycleStatus = @"valid" };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerOperationComPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterCommunicationResourcePropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationComPropsHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return ClientServerOperationComProps.TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance at every name. Only names it doesn't know fall
         // through to QueueLength, and any other name gives found = false with a null result.
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return propertyValue;
         }
         if (propertyName == @"QueueLength")
         {
            found = true;
            return this.QueueLength;
         }
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == @"QueueLength")
         {
            // A value that is not a string becomes null through the as cast, which unsets the
            // queue length. True is still returned because the name matched.
            this.QueueLength = value as string;
            return true;
         }
         return false;
      }
      #endregion

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // This checks for null, not for emptiness, so an empty string still produces an empty
         // QUEUE-LENGTH element.
         if (_queueLength != null)
         {
            xmlWriter.WriteStartElement(@"QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.QueueLength);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"QUEUE-LENGTH"))
         {
            // An empty QUEUE-LENGTH element leaves the current value unchanged. Only real content
            // goes through the checking setter.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"QUEUE-LENGTH");
               this.QueueLength = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xmlReader.Read();
         }
      }



   }
}
