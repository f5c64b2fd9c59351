/*
 * Models one AUTOSAR computation as a tree node that owns an ordered, lazily created collection of
 * compu scales and an optional default constant, and keeps both children pointing back to it as
 * their parent. The same two children drive every generic path here: visitor traversal, name-based
 * property get and set, child deletion and XML round-tripping. In XML, scales are written and read
 * before the default value. Reading relies on the base class consuming its own elements first,
 * leaving the reader on the next sibling element. The type descriptor is built on first request
 * and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to express one particular computation.
   /// </summary>
   public class Compu : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.V4xx.ICompu 
   {
      #region Constructors

      /// <summary>
      /// Leaves the parent unset; it can be assigned later through ParentElement.
      /// </summary>
      public Compu()
      {
      }

      /// <summary>
      /// Hands the owner to the base class so the object is attached from the moment it is created.
      /// </summary>
      public Compu(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

       #region Child collections

      /// <summary>
      /// Stays null until CompuScales is first read, and every use in this class goes through that
      /// property, so even reading Count in AcceptVisitor or WriteElementsAsXml creates an empty
      /// collection.
      /// </summary>
      private ICompuScaleCollection _compuScales;
      /// <summary>
      /// Gets the CompuScales collection.
      /// </summary>
      /// <value>
      ///		<para>Allows access to the CompuScales collection:</para><seealso cref="ICompuScaleCollection"/>, <seealso cref="ICompuScale"/>
      /// </value>
      public ICompuScaleCollection CompuScales
      {
         get
         {
            // The new collection receives this object as its parent; later calls return the same
            // instance.
            if (_compuScales == null)
            {
               _compuScales = new CompuScaleCollection((IAutosarObjectBase)this);
            }
            return _compuScales;
         }
      }

      #endregion

      #region Reference properties

      /// <summary>
      /// Optional default constant; while it is null, no COMPU-DEFAULT-VALUE element is written.
      /// </summary>
      private ICompuConst _compuDefaultValue;
      /// <summary>
      /// Gets or sets the CompuDefaultValue property.
      /// </summary>
      /// <value>
      ///		<para>Allows access to the CompuDefaultValue property:</para><seealso cref="ICompuConst"/>
      /// </value>
      public ICompuConst CompuDefaultValue
      {
         get { return _compuDefaultValue; }
         set
         {
            _compuDefaultValue = value;
            // Only a non-null value is re-parented to this object; assigning null just empties the
            // field.
            if (value != null)
            { ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this; }
         }
      }

      #endregion

      #region Indexer properties

      /// <summary>
      /// Name lookup is delegated to the scales collection, so only compu scales can be found by
      /// short name; the default value is not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get { return CompuScales[shortName]; }
      }

      #endregion

      #region Child create methods

      /// <summary>
      /// Create a new el.ICompuConst object and add it to the CompuDefaultValue property.
      /// </summary>
      /// <returns><seealso cref="ICompuConst"/></returns>
      public ICompuConst CreateCompuDefaultValue()
      {
         // Assigning through the property rather than the field makes this object the parent of
         // the new constant; any earlier default value is replaced.
         CompuDefaultValue = V4xxMain.Factory.CreateCompuConst();
         return CompuDefaultValue;
      }

      #endregion

      #region Visitor pattern

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree.
         if (IsDeleted)
         {
            return;
         }

         // Pre-order: this node is visited before its children, under the role name its caller
         // supplied.
         visitor.Visit(this, role);

         // Children count as one level deeper. With CurrentLevel 0 and MaxLevel 0, the level
         // becomes 1 here and neither child is visited; with MaxLevel 1, both the scales
         // collection and the default value are visited.
         visitor.CurrentLevel++;
         // An empty scales collection is not handed to the visitor at all.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CompuScales.Count > 0))
         { ((IAutosarObjectBase)CompuScales).AcceptVisitor(visitor, "CompuScales"); }
          if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CompuDefaultValue != null))
         { ((IAutosarObjectBase)CompuDefaultValue).AcceptVisitor(visitor, "CompuDefaultValue"); }
         // Undoes the increment so the caller's next sibling is visited at the caller's depth; the
         // two steps must stay paired.
         visitor.CurrentLevel--;

       }

      #endregion

      #region IAutosarObject implementation

      /// <summary>
      /// Static, so one descriptor serves every instance once it has been built.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the TypeDescriptor for this Type.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
          get
          {
              // Built only on the first request; afterwards the cached descriptor is returned.
              // Both property descriptors are taken from the interface helpers rather than defined
              // here.
              if (_typeDescriptor == null)
              {
                  _typeDescriptor = new TypeDescriptor(typeof(Compu));
                  _typeDescriptor.XsdName = "COMPU";
                  _typeDescriptor.QualifiedName = "Compu";
                  _typeDescriptor.Description = "This meta-class represents the ability to express one particular computation.";
                  _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScalesHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  // Properties
                  _typeDescriptor.PropertyDescriptors.Add(ICompuScalesHelper.TypeDescriptor.PropertyDescriptors["CompuScales"]);
                  _typeDescriptor.PropertyDescriptors.Add(ICompuHelper.TypeDescriptor.PropertyDescriptors["CompuDefaultValue"]);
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
         // Base-class properties are resolved first, so a base property of the same name would
         // win.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) { return value; }
         if (propertyName == "CompuScales")
         {
            found = true;
            return CompuScales;
         }

         if (propertyName == "CompuDefaultValue")
         {
            found = true;
            return CompuDefaultValue;
         }

         // An unknown name reports found as false, which lets callers tell a missing property
         // apart from one whose value is null.
         found = false;
         return null; 
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance; a false result tells the caller that this type
         // has no property of that name.
         if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "CompuScales")
         {
            // Replacing the scales clears the collection and then adds each element of the given
            // sequence in order. The value is expected to be an IEnumerable<ICompuScale>.
            CompuScales.Clear();
            IEnumerator<ICompuScale> enumerator = (value as IEnumerable<ICompuScale>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               ICompuScale item = enumerator.Current;
               CompuScales.Add(item);
            }

            return true;
         }
         
         if (propertyName == "CompuDefaultValue")
         {
            // The as cast turns a value of any other type into null, which clears the default
            // value.
            CompuDefaultValue = value as ICompuConst;
            return true;
         }
         
         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null child first has its own descendants deleted, through DeleteChild(null) on
         // it, and is flagged as deleted; only then is it unlinked from whichever slot holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: the scales collection clears all entries, then
         // the default value is cleared too.
         if ((objectToBeDeleted == null) || CompuScales.Contains(objectToBeDeleted as ICompuScale))
         {
            ((IAutosarObjectBase)CompuScales).DeleteChild(objectToBeDeleted);
            // The collection has already removed the scale, so the default-value check is skipped.
            if (objectToBeDeleted != null) return;
         }

         // Reached for null or for a child that is not a scale; the comparison is by reference, so
         // only the exact object held in CompuDefaultValue matches.
         if ((objectToBeDeleted == null) || CompuDefaultValue == objectToBeDeleted)
         {
            CompuDefaultValue = null;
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
         // Base elements are written first, which keeps the element order aligned with
         // ReadElementsFromXml.
         base.WriteElementsAsXml(xmlWriter);

         // An empty collection writes no COMPU-SCALES wrapper, and reading that output back leaves
         // the collection empty.
         if (CompuScales.Count > 0)
         {
            xmlWriter.WriteStartElement("COMPU-SCALES", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<ICompuScale> enumerator = CompuScales.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // Each item is cast to the concrete CompuScale class, so the collection is
                // expected to hold only that implementation; the item writes its content inside
                // the COMPU-SCALE element opened here.
                CompuScale item = (CompuScale)enumerator.Current;
               xmlWriter.WriteStartElement("COMPU-SCALE", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
         }

         // Uses the same wrapper pattern: the element name is written here, and the constant
         // writes what goes inside it.
         if (CompuDefaultValue != null)
         {
            xmlWriter.WriteStartElement("COMPU-DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)CompuDefaultValue).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Reads the elements of the object from xml.
      /// </summary>
      /// <param name="xmlReader">The xml reader that is used.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base reads its elements, the reader must stand on the next element. The
         // blocks below only match when COMPU-SCALES comes before COMPU-DEFAULT-VALUE, the order
         // the writer uses.
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-SCALES"))
         {
            // An empty COMPU-SCALES element has no end tag to wait for, so only the final Read is
            // needed to step past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // AddNew creates a scale inside the collection and that scale reads its own
                  // element; the Read afterwards advances to the next node.
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-SCALE"))
                  {
                     ((IXmlFormat)CompuScales.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COMPU-SCALES"))
                  {
                     break;
                  }
                  // Any other node inside the wrapper goes to the shared handler, together with
                  // this object and the wrapper name; the loop then tests the reader's current
                  // node again.
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, (IAutosarObject)this, "COMPU-SCALES");
               }
            }
            // Steps past the closing COMPU-SCALES tag, or past the empty element, to whatever
            // follows.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-DEFAULT-VALUE"))
         {
            // A fresh constant replaces any existing default value and reads its own element's
            // content; the reader then advances beyond it.
            CompuDefaultValue = CreateCompuDefaultValue();
            ((IXmlFormat)CompuDefaultValue).ReadFromXml(xmlReader);
            xmlReader.Read();
         }

      }

       #endregion

   }
}
