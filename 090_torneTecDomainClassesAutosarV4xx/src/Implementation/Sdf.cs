using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This class represents a numerical value in a special data group which may be subject to variability.
   /// </summary>
   public class Sdf : AutosarObject, ISdf, ISdg_ChoiceItem, ISdgContents_ChoiceItem
   {
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Creates a new instance without a parent.
      /// </summary>
      public Sdf()
      {
      }

      /// <summary>
      /// Creates a new instance with the given parent.
      /// </summary>
      /// <param name="parent">The parent of the new instance.</param>
      public Sdf(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISdf Members

      private string _gid = null;

      /// <summary>
      /// Stable identifier of an  element. .
      /// </summary>
      public string Gid
      {
         get { return _gid; }
         set { _gid = value; }
      }

      private INumericalValueVariationPoint _value = null;

      public INumericalValueVariationPoint Value
      {
         get { return _value; }
         set
         {
            _value = value;
            // Assigning a value takes ownership by re-parenting the child to this element.
            // Clearing the value with null does not detach the old child.
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Creates the subelement Value
      /// </summary>
      public INumericalValueVariationPoint CreateValue()
      {
         // Any previous value is replaced, and the new one is parented to this element through the
         // setter.
         Value = V4xxMain.Factory.CreateNumericalValueVariationPoint();
         return Value;
      }

      /// <summary>
      /// Calls <c>visitor.Visit</c> for this object and visits all owned subelements.
      /// </summary>
      /// <param name="visitor">The visitor that calls this method.</param>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // The level goes up before the children are visited and comes back down afterward, even
         // when MaxLevel stops the descent, so sibling elements see the same depth.
         ++visitor.CurrentLevel;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Value != null)
            {
               ((IAutosarObjectBase)Value).AcceptVisitor(visitor, "Value");
            }
         }
         --visitor.CurrentLevel;
      }

      /// <summary>
      /// Type descriptor for the type 'Sdf'
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.Sdf));
               _typeDescriptor.XsdName = "SDF";
               _typeDescriptor.QualifiedName = "Sdf";
               _typeDescriptor.Description = "This class represents a numerical value in a special data group which may be subject to variability.";
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdfHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdfHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdfHelper.TypeDescriptor.PropertyDescriptors["Value"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor associated with the type of this object.
      /// </summary>
      /// <returns>Returns the type descriptor of this object.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value associated with the given property name.
      /// </summary>
      /// <param name="propertyName">Property name for which the value is requested.</param>
      /// <param name="found">True if the property is found.</param>
      /// <returns>Returns the value of the found property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object _getPropertyValueResult_ = base.GetPropertyValue(propertyName, ref found);
         if (found) return _getPropertyValueResult_;
         if (propertyName == "Gid")
         {
            found = true;
            return Gid;
         }
         if (propertyName == "Value")
         {
            found = true;
            return Value;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property associated with the given property name.
      /// </summary>
      /// <param name="propertyName">Property name whose value will be set.</param>
      /// <param name="value">Value to be set.</param>
      /// <returns>True if property value is set.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         if (propertyName == "Gid")
         {
            Gid = value as string;
            return true;
         }
         if (propertyName == "Value")
         {
            // A value of the wrong type becomes null, which clears the child, and the call still
            // returns true.
            Value = value as INumericalValueVariationPoint;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes one of the owned objects of this object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child's own children are removed first, because passing null makes the child
            // clear all of its owned subelements.
            objectToBeDeleted.DeleteChild(null);
            // The child is flagged as deleted before ownership is checked, so an object that is
            // not a child is still marked deleted before the exception is thrown.
            objectToBeDeleted.IsDeleted = true;
         }
         // Passing null clears the value without any check.
         if ((objectToBeDeleted == null) || (Value == objectToBeDeleted))
         {
            Value = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      public override int CompareTo(object obj)
      {
         ISdf other = obj as ISdf;
         if (other == null)
         {
            // Any instance sorts after null. For example, CompareTo(null) returns 1.
            if (obj == null) return 1;
            return base.CompareTo(obj);
         }
         // Elements with an identifier sort after those without one. When both identifiers are set
         // and equal, the base comparison decides the order.
         if (this.Gid != null && other.Gid != null)
         {
            int nRes = String.Compare(this.Gid, other.Gid, FoundationMain.StringComparisonMode);
            if (nRes != 0) return nRes;
         }
         else
         {
            if (this.Gid != null) return 1;
            if (other.Gid != null) return -1;
         }
            return base.CompareTo(obj);
      }

      #region IXmlFormat methods

      /// <summary>
      /// Writes the attributes of this instance as xml attributes.
      /// </summary>
      /// <param name="xmlWriter">The xml writer.</param>
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);
         if (Gid != null)
         {
            xmlWriter.WriteStartAttribute("GID");
            xmlWriter.WriteString(this.Gid);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Writes all subelements as xml elements.
      /// </summary>
      /// <param name="xmlWriter">The xml writer.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (Value != null)
         {
            // The element is written in the AUTOSAR namespace, and the value writes its own
            // content inside it.
            xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Value).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads an attribute from an xml stream.
      /// </summary>
      /// <param name="xmlReader">The xml reader.</param>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "GID")
         {
            Gid = xmlReader.ReadContentAsString();
         }
      }

      /// <summary>
      /// Reads an element from an xml stream.
      /// </summary>
      /// <param name="xmlReader">The xml reader.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE")
         {
            // A new child is created, replacing any previous value, before its content is read.
            Value = CreateValue();
            ((IXmlFormat)Value).ReadFromXml(xmlReader);
            // This advances past the end of VALUE so the caller's loop continues with the next
            // sibling element.
            xmlReader.Read(); // move to next element
         }
      }
      #endregion // IXmlFormat methods

   }
}
