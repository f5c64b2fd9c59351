/*
 * Represents a computation constant given as a numerical variation point, holding at most one Vf
 * child that it re-parents to itself. Vf flows through the same generic paths as other model
 * objects. The visitor descends into it one level deeper, and the name "Vf" maps to it for
 * reflective get and set. Deleting it clears the slot, and in XML it is written or read inside a
 * VF element after the base-class elements. The shared type descriptor is built on first request.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the fact that the constant value of the computation method is represented by a variation point. This difference is due to compatibility with CYREVIK HDO.
   /// </summary>
   public class CompuConstFormulaContent : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.ICompuConstFormulaContent 
   {
      #region Constructors

      /// <summary>
      /// Leaves the parent unset until ParentElement is assigned.
      /// </summary>
      public CompuConstFormulaContent()
      {
      }

      /// <summary>
      /// Attaches to the given owner at construction through the base class.
      /// </summary>
      public CompuConstFormulaContent(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

       #region Child collections

      // no child collections

      #endregion

      #region Reference properties

      private INumericalValueVariationPoint _vf;
      /// <summary>
      /// Gets or sets the Vf aggregation.
      /// </summary>
      /// <value>
      ///		<para>Allows access to the Vf aggregation:</para><seealso cref="INumericalValueVariationPoint"/>
      /// </value>
      public INumericalValueVariationPoint Vf
      {
         get { return _vf; }
         set
         {
            _vf = value;
            // A non-null value gets this object as its ParentElement; null simply empties the
            // slot.
            if (value != null)
            { ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this; }
         }
      }

      #endregion

      #region Child create methods

      /// <summary>
      /// Create a new el.INumericalValueVariationPoint object and add it to the Vf property.
      /// </summary>
      /// <returns><seealso cref="INumericalValueVariationPoint"/></returns>
      public INumericalValueVariationPoint CreateVf()
      {
         // Goes through the Vf setter, so the variation point made by the factory is parented here
         // and replaces any previous one.
         Vf = V4xxMain.Factory.CreateNumericalValueVariationPoint();
         return Vf;
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is not visited, and neither is its Vf.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         // Vf sits one level deeper. For example, with CurrentLevel 2 and MaxLevel 2, the level
         // becomes 3 here and Vf is skipped.
         visitor.CurrentLevel++;
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Vf != null))
         { ((IAutosarObjectBase)Vf).AcceptVisitor(visitor, "Vf"); }
         // Restores the caller's depth before control returns to it.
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
              // The first caller builds the descriptor and caches it in the static field for all
              // instances. Its only own property, Vf, is borrowed from the interface helper's
              // descriptor.
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor(typeof(CompuConstFormulaContent));
                  _typeDescriptor.XsdName = "COMPU-CONST-FORMULA-CONTENT";
                  _typeDescriptor.QualifiedName = "CompuConstFormulaContent";
                  _typeDescriptor.Description = "This meta-class represents the fact that the constant value of the computation method is represented by a variation point. This difference is due to compatibility with CYREVIK HDO.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstFormulaContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Properties
                  _typeDescriptor.PropertyDescriptors.Add(ICompuConstFormulaContentHelper.TypeDescriptor.PropertyDescriptors["Vf"]);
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
         // Base properties are looked up first; only "Vf" is added here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) { return value; }
         if (propertyName == "Vf")
         {
            found = true;
            return Vf;
         }

         // Any other name reports found as false with a null result.
         found = false;
         return null; 
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) { return true; }
         if (propertyName == "Vf")
         {
            // A value that is not an INumericalValueVariationPoint becomes null through the as
            // cast and clears Vf; a matching value is re-parented by the setter.
            Vf = value as INumericalValueVariationPoint;
            return true;
         }

         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's descendants are deleted first and the child is flagged as deleted before it
         // is unlinked.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
         }
         // Null clears Vf without any check; otherwise only the exact object held in Vf matches by
         // reference, and anything else ends in ArgumentOutOfRangeException.
         if ((objectToBeDeleted == null) || Vf == objectToBeDeleted)
         {
            Vf = null;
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
         // Base elements come before VF so that the reader meets them in the same order.
         base.WriteElementsAsXml(xmlWriter);

         // No VF element is written while Vf is null.
         if (Vf != null)
         {
            xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Vf).WriteAsXml(xmlWriter);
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

         // Matches only when the reader, after the base elements, stands on a VF element;
         // otherwise Vf keeps its current value.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VF"))
         {
            // A new variation point is created and parented here and reads the content of the VF
            // element; the following Read moves the reader on.
            Vf = CreateVf();
            ((IXmlFormat)Vf).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

      }

       #endregion

   }
}
