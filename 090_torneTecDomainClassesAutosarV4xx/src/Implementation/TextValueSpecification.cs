/*
 * Models an AUTOSAR text value specification with three optional children: a short label, a
 * variation point and a verbatim value. Whenever a child is assigned, its ParentElement is pointed
 * back at this object. The same three children, always in the same order, drive visitor traversal,
 * get and set by property name, deletion, and XML reading and writing. The factory methods build
 * children through V4xxMain.Factory and attach them through the property setters, which is how
 * ReadElementsFromXml builds the tree. Each override defers to the base class first, so inherited
 * properties and elements are handled before the three children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [XmlType(TypeName = "TEXT-VALUE-SPECIFICATION", Namespace = "http://autosar.org/schema/r4.0")]
   public class TextValueSpecification : AutosarObject, ITextValueSpecification
   {
      #region Private Fields

      /// <summary>
      /// Backing fields for the children; assigning through the properties instead also sets the
      /// child's ParentElement.
      /// </summary>
      private                       IIdentifier          _shortLabel;
      private                       IVariationPoint      _variationPoint;
      private                       IVerbatimString      _value;
      /// <summary>
      /// Built on the first TypeDescriptor access and then shared by every instance.
      /// </summary>
      private static                ITypeDescriptor      _typeDescriptor;

      #endregion

      #region Constructor

      /// <summary>
      /// Leaves every child null; System.Xml.Serialization needs a public parameterless
      /// constructor.
      /// </summary>
      public TextValueSpecification()
      {
      }

      /// <summary>
      /// Hands the owning object to the base class; the children stay null until set or created.
      /// </summary>
      public TextValueSpecification(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// The Order values 0, 1 and 2 match the sequence WriteElementsAsXml writes and
      /// ReadElementsFromXml expects.
      /// </summary>
      [XmlElement(ElementName = "SHORT-LABEL", Order = 0, IsNullable = false)]
      public IIdentifier ShortLabel
      {
         get { return _shortLabel; }
         // Assigning null only clears the field; the previously held child keeps whatever
         // ParentElement it had.
         set
         {
            _shortLabel = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      [XmlElement(ElementName = "VARIATION-POINT", Order = 1, IsNullable = false)]
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      [XmlElement(ElementName = "VALUE", Order = 2, IsNullable = false)]
      public IVerbatimString Value
      {
         get { return _value; }
         set
         {
            _value = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Searches for a referrable object by short name only inside the variation point; the short
      /// label and value are never searched, and with no variation point the result is null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if (VariationPoint != null)
            {
               return VariationPoint[shortName];
            }
            return null;
         }
      }

      #endregion

      #region Factory methods

      /// <summary>
      /// Replaces any existing short label with a new factory object; the setter attaches it, so
      /// the returned object already has this as its parent.
      /// </summary>
      public IIdentifier CreateShortLabel()
      {
         ShortLabel = V4xxMain.Factory.CreateIdentifier();
         return ShortLabel;
      }

      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      public IVerbatimString CreateValue()
      {
         Value = V4xxMain.Factory.CreateVerbatimString();
         return Value;
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// A deleted object is skipped with its whole subtree; otherwise this object is visited, then
      /// children are visited one level deeper only while CurrentLevel is at most MaxLevel.
      /// Example: with MaxLevel 0 and CurrentLevel 0 on entry, the increment makes it 1 and no
      /// child is visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortLabel != null)
            {
               ShortLabel.AcceptVisitor(visitor, "ShortLabel");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Value != null)
            {
               Value.AcceptVisitor(visitor, "Value");
            }
         }
         // Restores the depth so the caller's next sibling is visited at the same level as this
         // object.
         visitor.CurrentLevel--;
      }

      #endregion

      #region AUTOSAR reflection methods

      /// <summary>
      /// Fills the descriptor once, linking the base descriptor and the realized interfaces. It
      /// copies the three property descriptors from the interface helpers in the same order as the
      /// XML elements.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (TextValueSpecification))
                                    {
                                       XsdName = "TEXT-VALUE-SPECIFICATION",
                                       QualifiedName = "TextValueSpecification",
                                       Description = @"The purpose of TextValueSpecification is to define the labels that correspond to enumeration values.",
                                       BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                                       LifeCycleStatus = "valid"
                                    };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Value"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Only when the base class does not know the name are the three child names matched; an
      /// unknown name ends with found false and a null result.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseValue;
         }

         if (propertyName == "ShortLabel")
         {
            found = true;
            return ShortLabel;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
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
      /// A value of the wrong type becomes null through the as cast, and true is still returned for
      /// any of the three names.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "ShortLabel")
         {
            ShortLabel = value as IIdentifier;
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "Value")
         {
            Value = value as IVerbatimString;
            return true;
         }
         return false;
      }

      #endregion
      
      #region Override IAutosarObjectBase methods

      /// <summary>
      /// For a specific child, that child's own children are deleted first by passing null, then
      /// the child is marked deleted before it is detached here.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
         {
            ShortLabel = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Value == objectToBeDeleted)
         {
            Value = null;
            return;
         }
         // Reached only for a non-null argument that matches none of the three children.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Xml serialization methods

      /// <summary>
      /// Inherited elements come first; then each present child is wrapped in its element name in
      /// the AUTOSAR namespace, and null children are omitted.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (ShortLabel != null)
         {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
            ShortLabel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (Value != null)
         {
            xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
            Value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// After base reading, each child is consumed only if it is the current element and appears
      /// in SHORT-LABEL, VARIATION-POINT, VALUE order; an element out of that order is left unread.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
         {
            // CreateShortLabel already assigns the property, so this assignment stores the same
            // object again.
            ShortLabel = CreateShortLabel();
            ShortLabel.ReadFromXml(xmlReader);
            // Advances one node after the child's own reading so the next check looks at the
            // following node.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
         {
            Value = CreateValue();
            Value.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }

}
