/*
 * Models a generic axis element with three parts: a reference to an axis type, an optional integer
 * variation point for the number of axis points, and a list of generic axis parameters. The
 * reference and the list are created on first access and bound to this object as parent, while the
 * variation point stays null until it is set. Visiting, reflective get and set by property name,
 * child deletion, and XML writing and reading each handle the base class first and then these
 * parts in one fixed order. That order is also the element order the reader expects in the XML.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwAxisGeneric : AutosarObject, ISwAxisGeneric
   {

      ISwAxisTypeObjectRef _swAxisTypeRef;
      /// <summary>
      /// Never returns null. The first read creates an empty reference owned by this object, so
      /// callers fill in that reference rather than assign a new one.
      /// </summary>
      public ISwAxisTypeObjectRef SwAxisTypeRef
      {
         get
         {
            if (_swAxisTypeRef == null)
            {
               _swAxisTypeRef = new SwAxisTypeObjectRef(this);
            }
            return _swAxisTypeRef;
         }
      }

      IIntegerValueVariationPoint _swNumberOfAxisPoints;
      public IIntegerValueVariationPoint SwNumberOfAxisPoints
      {
         get
         {
            return _swNumberOfAxisPoints;
         }
         set
         {
            _swNumberOfAxisPoints = value;
            // Setting the variation point also makes this object its parent. Assigning null only
            // clears the field and leaves the old value's parent as it was.
            if (value != null) value.ParentElement = this;
         }
      }

      ISwGenericAxisParamCollection _swGenericAxisParams;
      /// <summary>
      /// Created lazily like the type reference, so Count can be checked without a null test.
      /// </summary>
      public ISwGenericAxisParamCollection SwGenericAxisParams
      {
         get
         {
            if (_swGenericAxisParams == null)
            {
               _swGenericAxisParams = new SwGenericAxisParamCollection(this);
            }
            return _swGenericAxisParams;
         }
      }

      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. The new value goes
      /// through the setter, so its parent is set, and it is returned.
      /// </summary>
      public IIntegerValueVariationPoint CreateSwNumberOfAxisPoints()
      {
         SwNumberOfAxisPoints = V4xxMain.Factory.CreateIntegerValueVariationPoint();
         return SwNumberOfAxisPoints;
      }

      public SwAxisGeneric()
      {
      }

      public SwAxisGeneric(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Does nothing for a deleted object. Otherwise it visits this object, raises the visitor's
      /// level by one for the parts and lowers it again at the end. Parts are visited only while
      /// the raised level does not exceed MaxLevel: visited at level 2 with MaxLevel 2, the parts
      /// would sit at level 3 and are skipped.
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
            if (SwAxisTypeRef != null) ((IAutosarObjectBase)SwAxisTypeRef).AcceptVisitor(visitor, "SwAxisTypeRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (SwNumberOfAxisPoints != null) ((IAutosarObjectBase)SwNumberOfAxisPoints).AcceptVisitor(visitor, "SwNumberOfAxisPoints");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty parameter list is not visited at all.
            if (SwGenericAxisParams.Count > 0) ((IAutosarObjectBase)SwGenericAxisParams).AcceptVisitor(visitor, "SwGenericAxisParams");
         }
         visitor.CurrentLevel--;
      }

      static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Built once on first access and then cached in a static field. Its property descriptors
      /// come from the interface helper, so both describe the same three properties.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (SwAxisGeneric));
               _typeDescriptor.XsdName = "SW-AXIS-GENERIC";
               _typeDescriptor.QualifiedName = "SwAxisGeneric";
               _typeDescriptor.Description = @"This meta-class defines a generic axis. In a generic axis the axispoints points are calculated in the ECU. The ECU is equipped with a fixed calculation algorithm. Parameters for the algorithm can be stored in the data component of the ECU. Therefore these parameters are specified in the data declaration, not in the calibration data.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisGenericHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisGenericHelper.TypeDescriptor.PropertyDescriptors["SwAxisTypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisGenericHelper.TypeDescriptor.PropertyDescriptors["SwNumberOfAxisPoints"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisGenericHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisParams"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Asks the base class first, so a base property with the same name wins. An unknown name
      /// gives found false and null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object compositionResultOfBaseType;
         compositionResultOfBaseType = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return compositionResultOfBaseType;
         }
         if (propertyName == "SwAxisTypeRef")
         {
            found = true;
            return SwAxisTypeRef;
         }
         if (propertyName == "SwNumberOfAxisPoints")
         {
            found = true;
            return SwNumberOfAxisPoints;
         }
         if (propertyName == "SwGenericAxisParams")
         {
            found = true;
            return SwGenericAxisParams;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when the base class or this class handled the name, and false for an unknown
      /// name.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "SwAxisTypeRef")
         {
            // The reference itself cannot be replaced; callers change it through the object
            // returned by SwAxisTypeRef.
            throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SwAxisGeneric.SwAxisTypeRef' is readonly.");
         }
         if (propertyName == "SwNumberOfAxisPoints")
         {
            // A value of another type becomes null through the as cast, which clears the points.
            SwNumberOfAxisPoints = (value as IIntegerValueVariationPoint);
            return true;
         }
         if (propertyName == "SwGenericAxisParams")
         {
            // Replaces the whole list: it is emptied first, then each item of the given sequence
            // is added in order.
            SwGenericAxisParams.Clear();
            foreach (ISwGenericAxisParam item in (value as System.Collections.Generic.IEnumerable<ISwGenericAxisParam>))
            {
               SwGenericAxisParams.Add(item);
            }
            return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes one child, or every owned child when given null. A given object first deletes its
      /// own children and is marked deleted, and only then is its membership here checked. Only the
      /// number of axis points and the parameter list are handled; the type reference is not.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || SwNumberOfAxisPoints == objectToBeDeleted)
         {
            SwNumberOfAxisPoints = null;
            // With a specific object the search ends here. With null it goes on to clear the list
            // as well.
            if (objectToBeDeleted != null) return;
         }
         // For null the collection also receives null, so clearing the list is left to the
         // collection's own DeleteChild.
         if (objectToBeDeleted == null || SwGenericAxisParams.Contains(objectToBeDeleted as ISwGenericAxisParam))
         {
            ((IAutosarObjectBase)SwGenericAxisParams).DeleteChild(objectToBeDeleted);
         }
         else
         {
            // Reached only for a non-null object that is neither the points nor in the list; by
            // now that object is already marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes the base elements first, then this class's elements in the order
      /// ReadElementsFromXml expects them.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference without a target path is left out of the output.
         if (SwAxisTypeRef != null && !string.IsNullOrEmpty(SwAxisTypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SW-AXIS-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            SwAxisTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SwNumberOfAxisPoints != null)
         {
            xmlWriter.WriteStartElement("SW-NUMBER-OF-AXIS-POINTS", XmlFormatHelpers.ArNamespaceUrl);
            SwNumberOfAxisPoints.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SwGenericAxisParams.Count > 0)
         {
            xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAMS", XmlFormatHelpers.ArNamespaceUrl);
            // Each item is cast to SwGenericAxisParam, so an item of another ISwGenericAxisParam
            // type would raise an InvalidCastException here.
            foreach (SwGenericAxisParam item in SwGenericAxisParams)
            {
               xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the reader on the first child element after the base class's elements. Each
      /// optional element is taken only if it is the current node, so this method skips elements
      /// that come in a different order from the writer's.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-TYPE-REF")
         {
            SwAxisTypeRef.ReadFromXml(xmlReader);
            // Moves past the element just read, so the next check sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-NUMBER-OF-AXIS-POINTS")
         {
            // CreateSwNumberOfAxisPoints already stores the new object, so any earlier value is
            // replaced before the element is read into it.
            SwNumberOfAxisPoints = CreateSwNumberOfAxisPoints();
            SwNumberOfAxisPoints.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAMS")
         {
            // An empty SW-GENERIC-AXIS-PARAMS element has no end tag, so the loop is skipped and
            // only the final Read moves past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM")
                  {
                     // AddNew appends a fresh item to the list, and that item then reads its own
                     // element.
                     SwGenericAxisParams.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAMS")
                  {
                     break;
                  }
                  else
                  {
                     // Any other node inside the wrapper goes to the shared handler, which is
                     // given the wrapper's name.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-GENERIC-AXIS-PARAMS");
                  }
               }
            }
            // Moves past the wrapper's end tag or past the empty element.
            xmlReader.Read();
         }
      }
   }
}
