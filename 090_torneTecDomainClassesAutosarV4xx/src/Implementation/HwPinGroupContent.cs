/*
 * Models an element that holds an ordered mix of hardware pins and pin groups in one choice
 * collection, which is created on first use. The name indexer, the generic property accessors (as
 * "ChoiceItems"), visiting, deletion and XML all go through that collection. On write, each item
 * is wrapped in a HW-PIN or HW-PIN-GROUP element, in collection order. On read, one item is
 * appended per such element until some other node turns up. Each override calls the base class
 * first and handles only what the base did not.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class specifies a mixture of hwPins and hwPinGroups.
   /// </summary>
   public class HwPinGroupContent : AutosarObject, IHwPinGroupContent
   {
      #region Private fields

      /// <summary>
      /// Stays null until ChoiceItems is first read, which creates it with this object as its
      /// parent.
      /// </summary>
      private IHwPinGroupContent_ChoiceItemsCollection _choiceItems;
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Public members

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupContent"/> class.
      /// </summary>
      public HwPinGroupContent()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HwPinGroupContent"/> class.
      /// </summary>
      /// <param name="parent">The parent of the object, used for object model navigation.</param>
      public HwPinGroupContent(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets the collection of ChoiceItems contained by this object.
      /// </summary>
      public IHwPinGroupContent_ChoiceItemsCollection ChoiceItems
      {
         get
         {
            if (_choiceItems == null)
            {
               _choiceItems = new HwPinGroupContent_ChoiceItemsCollection(this);
            }
            return _choiceItems;
         }
      }

      /// <inheritdoc/>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Uses the collection's linear scan, so the first item whose ShortName matches is
            // returned, or null if none does.
            return ChoiceItems[shortName];
         }
      }

      /// <inheritdoc/>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object reports nothing to the visitor, and neither do its items.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before the depth check and lowered afterwards. With MaxLevel 1 and
         // a start at level 0, the items are visited at level 1, and later siblings see the level
         // unchanged.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ChoiceItems.Count > 0) ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
         }
         visitor.CurrentLevel--;
      }
      #endregion

      #region ITypeHelper Members

      /// <summary>
      /// Gets the type descriptor for the <see cref="HwPinGroupContent"/> class.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built when the field is null and reused after that. The ChoiceItems property
            // descriptor is borrowed from the interface helper's descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(HwPinGroupContent));
               _typeDescriptor.XsdName = "HW-PIN-GROUP-CONTENT";
               _typeDescriptor.QualifiedName = "HwPinGroupContent";
               _typeDescriptor.Description = "This meta-class specifies a mixture of hwPins and hwPinGroups.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupContentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IHwPinGroupContentHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc/>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
		#endregion

		#region IAutosarObjectBase members
      /// <inheritdoc/>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names the base does not know are checked here, and any other name leaves found false
         // with a null result.
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "ChoiceItems")
         {
            found = true;
            return ChoiceItems;
         }
         found = false;
         return null;
      }

      /// <inheritdoc/>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "ChoiceItems")
         {
            // This replaces the items rather than merging them. The value must be an enumerable of
            // choice items; the old items are dropped first, and each new one is added in the
            // order given.
            ChoiceItems.Clear();
            foreach (var val in value as IEnumerable<IHwPinGroupContent_ChoiceItem>)
            {
               ChoiceItems.Add(val);
            }
            return true;
         }
         return false;
      }

      /// <inheritdoc/>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null child is first given DeleteChild(null), the same call this method passes to
         // ChoiceItems when it receives null itself. The child is then flagged as deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // Null goes straight to the collection. A non-null object must be one of the choice
         // items, otherwise ArgumentOutOfRangeException is thrown.
         if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as IHwPinGroupContent_ChoiceItem)) { ChoiceItems.DeleteChild(objectToBeDeleted); return; }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat Members

      /// <inheritdoc/>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (ChoiceItems.Count > 0)
         {
            var enumerator = ChoiceItems.GetEnumerator();
            // subelement is cleared at the start of each pass and set only by MoveNext, so the
            // outer loop ends once a MoveNext inside a pass returns false. Each pass writes a run
            // of pins and then a run of groups. For items pin, group, pin, the first pass writes
            // pin and group and the second writes the last pin, which keeps collection order.
            bool subelement = enumerator.MoveNext();
            while (subelement)
            {
               subelement = false;
               while (enumerator.Current is IHwPin)
               {
                  var item = (IHwPin)enumerator.Current;
               
                  // The item writes its own content inside an element named for its kind, in the
                  // AUTOSAR namespace.
                  xmlWriter.WriteStartElement("HW-PIN", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  subelement = enumerator.MoveNext();
               }
               while (enumerator.Current is IHwPinGroup)
               {
                  var item = (IHwPinGroup)enumerator.Current;
               
                  xmlWriter.WriteStartElement("HW-PIN-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  subelement = enumerator.MoveNext();
               }
            }
         }

      }

      /// <inheritdoc/>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         while (true)
         {
            // Each matching element appends a new item before its content is read, so the order in
            // the file becomes the order in the collection.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN" )
            {
               ((IXmlFormat) ChoiceItems.AddNewHwPin()).ReadFromXml(xmlReader);
               // Moves one node past where the item's own read stopped, so the next sibling is
               // tested on the next pass.
               xmlReader.Read();
               continue;
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PIN-GROUP" )
            {
               ((IXmlFormat) ChoiceItems.AddNewHwPinGroup()).ReadFromXml(xmlReader);
               xmlReader.Read();
               continue;
            }
            else
            { 
               // Any other node ends the loop and is left for the caller, because the base
               // elements were already read first.
               break; 
            }
         }
      }

      #endregion // IXmlFormat members
   }
}
