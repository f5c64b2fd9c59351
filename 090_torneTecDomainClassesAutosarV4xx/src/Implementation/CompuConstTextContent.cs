/*
 * Represents the textual content of a scale as one optional verbatim-string child, Vt, which it
 * keeps parented to itself. Vt takes part in visitor traversal one level below this object and in
 * reflective access under the name "Vt". It also takes part in child deletion and in XML, where it
 * appears as a VT element after the base-class elements, both on write and on read. A single
 * static type descriptor, built on first use, describes the class for all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the textual content of a scale.
   /// </summary>
   public class CompuConstTextContent : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.ICompuConstTextContent 
   {
      #region Constructors

      /// <summary>
      /// Leaves the parent unset until ParentElement is assigned.
      /// </summary>
      public CompuConstTextContent()
      {
      }

      /// <summary>
      /// Passes the owner to the base class so the object starts out attached.
      /// </summary>
      public CompuConstTextContent(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

       #region Child collections

      // no child collections

      #endregion

      #region Reference properties

      private IVerbatimString _vt;
      /// <summary>
      /// Gets or sets the Vt aggregation.
      /// </summary>
      /// <value>
      ///		<para>Allows access to the Vt aggregation:</para><seealso cref="IVerbatimString"/>
      /// </value>
      public IVerbatimString Vt
      {
         get { return _vt; }
         set
         {
            _vt = value;
            // Only a non-null string is re-parented here; assigning null just empties the slot.
            if (value != null)
            { ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this; }
         }
      }

      #endregion

      #region Child create methods

      /// <summary>
      /// Create a new el.IVerbatimString object and add it to the Vt property.
      /// </summary>
      /// <returns><seealso cref="IVerbatimString"/></returns>
      public IVerbatimString CreateVt()
      {
         // Uses the Vt setter so the verbatim string created by the factory is parented to this
         // object, replacing any earlier one.
         Vt = V4xxMain.Factory.CreateVerbatimString();
         return Vt;
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object returns before the visitor sees it or its Vt.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         // Vt is visited one level deeper. With MaxLevel 0 and CurrentLevel 0, the level rises to
         // 1 and Vt is skipped, and the decrement afterwards restores the caller's depth.
         visitor.CurrentLevel++;
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Vt != null))
         { ((IAutosarObjectBase)Vt).AcceptVisitor(visitor, "Vt"); }
         visitor.CurrentLevel--;

       }

      #endregion

      #region IAutosarObject implementation

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor for this Type.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
          get
          {
              // Built on the first request and then reused; the Vt property descriptor comes from
              // the interface helper.
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor(typeof(CompuConstTextContent));
                  _typeDescriptor.XsdName = "COMPU-CONST-TEXT-CONTENT";
                  _typeDescriptor.QualifiedName = "CompuConstTextContent";
                  _typeDescriptor.Description = "This meta-class represents the textual content of a scale.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstTextContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Properties
                  _typeDescriptor.PropertyDescriptors.Add(ICompuConstTextContentHelper.TypeDescriptor.PropertyDescriptors["Vt"]);
              }
              return _typeDescriptor;
          }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence; only "Vt" is resolved here, and any other name returns
         // null with found set to false.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) { return value; }
         if (propertyName == "Vt")
         {
            found = true;
            return Vt;
         }

         found = false;
         return null; 
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // A false result from both the base class and this method means the type has no property
         // of that name.
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         if (propertyName == "Vt")
         {
            // The as cast turns a value of another type into null, which clears Vt.
            Vt = value as IVerbatimString;
            return true;
         }

         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own descendants are deleted first, and the child is flagged as deleted
         // before it is unlinked.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
         }
         // Null always clears Vt; a non-null argument must be the very object held in Vt, or
         // ArgumentOutOfRangeException follows.
         if ((objectToBeDeleted == null) || Vt == objectToBeDeleted)
         {
            Vt = null;
            return;
         }

          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #region XmlFormat implementation

      /// <summary>
      /// Writes the elements of the object to xml.
      /// </summary>
      /// <param name="xmlWriter">The xml writer that is used.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, matching the order in which ReadElementsFromXml
         // consumes them.
         base.WriteElementsAsXml(xmlWriter);

         // While Vt is null, no VT element is emitted.
         if (Vt != null)
         {
            xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Vt).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Reads the elements of the object from xml.
      /// </summary>
      /// <param name="xmlReader">The xml reader that is used.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Applies only when the reader, after the base elements, is on a VT element.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VT"))
         {
            // A new verbatim string is created and parented here and reads the VT element's
            // content; the Read that follows advances past it.
            Vt = CreateVt();
            ((IXmlFormat)Vt).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

      }

       #endregion

   }
}
