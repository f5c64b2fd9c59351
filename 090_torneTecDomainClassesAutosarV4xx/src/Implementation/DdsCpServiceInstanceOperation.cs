/*
 * Models one operation of a provided service instance as a node in the object tree, with two PDU
 * triggering references created on first read and an optional variation point. The references are
 * never replaced, so the reflection setter refuses them. The variation point can be set, created
 * or deleted, and whenever it is set to a value that value gets this object as its parent. The
 * visitor, reflection, deletion and XML members handle the same children, and each override lets
 * the base class act first. The XML writer and reader share one fixed order: request reference,
 * response reference, variation point.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>[LifeCycleStatus = CANDIDATE!!!]</summary>
   /// <remarks>This element represents an operation as part of the Provided Service Instance.</remarks>
   public class DdsCpServiceInstanceOperation : AutosarObject, IDdsCpServiceInstanceOperation
   {
      public DdsCpServiceInstanceOperation()
      {
      }

      public DdsCpServiceInstanceOperation(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region Implementation IDdsCpServiceInstanceOperation

      /// <summary>
      /// Backing field that stays null until the getter first runs; from then on the same instance
      /// is returned, since nothing else in the class assigns it.
      /// </summary>
      IPduTriggeringObjectRef _ddsOperationRequestTriggeringRef;
      public IPduTriggeringObjectRef DdsOperationRequestTriggeringRef
      {
         get
         {
            // Lazy creation: the first read builds a reference owned by this object, so the getter
            // never yields null. Merely reading it, as AcceptVisitor and WriteElementsAsXml do,
            // creates the instance as a side effect.
            if (_ddsOperationRequestTriggeringRef == null)
            {
               _ddsOperationRequestTriggeringRef = new PduTriggeringObjectRef(this);
            }
            return _ddsOperationRequestTriggeringRef;
         }
      }

      IPduTriggeringObjectRef _ddsOperationResponseTriggeringRef;
      public IPduTriggeringObjectRef DdsOperationResponseTriggeringRef
      {
         get
         {
            if (_ddsOperationResponseTriggeringRef == null)
            {
               // Same lazy pattern as the request reference, with its own separate instance.
               _ddsOperationResponseTriggeringRef = new PduTriggeringObjectRef(this);
            }
            return _ddsOperationResponseTriggeringRef;
         }
      }

      IVariationPoint _variationPoint;
      /// <summary>The variation point to set up the variable subElements.</summary>
      /// <remarks>0..1 element</remarks>
      public IVariationPoint VariationPoint
      {
         get => _variationPoint;
         set
         {
            // Setting a value also points its ParentElement back at this object; setting null only
            // drops the field and leaves the old child's ParentElement as it was.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>Indexer to find a child element with a given ShortName. Null if none found.</summary>
      /// <remarks>Returns null if shortName is null or empty, and also if there is no child object with the given shortName.</remarks>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the variation point is searched, so a name lookup returns null whenever no
            // variation point is set; the two references are never searched.
            if (VariationPoint != null)
            {
               return VariationPoint[shortName];
            }
            return null;
         }
      }

      /// <summary>Factory method for class VariationPoint.</summary>
      public IVariationPoint CreateVariationPoint() => VariationPoint = V4xxMain.Factory.CreateVariationPoint();

      /// <summary>See <see cref="IAutosarObjectBase.AcceptVisitor"/></summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with its whole subtree.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // Depth limit: the level is raised before the children and lowered at the end. Example
         // with MaxLevel 1 and this object visited at level 0: the level becomes 1 and each child
         // is visited; a child that follows the same pattern raises it to 2, skips its own
         // children and lowers it back to 1.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (DdsOperationRequestTriggeringRef != null)
            {
               DdsOperationRequestTriggeringRef.AcceptVisitor(visitor, "DdsOperationRequestTriggeringRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (DdsOperationResponseTriggeringRef != null)
            {
               DdsOperationResponseTriggeringRef.AcceptVisitor(visitor, "DdsOperationResponseTriggeringRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null)
            {
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         // Restoring the level keeps later siblings at their own depth; without it each following
         // sibling would be treated as one level deeper.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Implementation IAutosarObject


      /// <summary>
      /// Shared by all instances and built once, on the first read of TypeDescriptor.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DdsCpServiceInstanceOperation));
               _typeDescriptor.XsdName = "DDS-CP-SERVICE-INSTANCE-OPERATION";
               _typeDescriptor.QualifiedName = "DdsCpServiceInstanceOperation";
               _typeDescriptor.Description = "This element represents an operation as part of the Provided Service Instance. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";

               // Interface and property descriptors are reused from the interface helpers, and
               // properties are looked up by the same names used in GetPropertyValue and
               // SetPropertyValue.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor.PropertyDescriptors["DdsOperationRequestTriggeringRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor.PropertyDescriptors["DdsOperationResponseTriggeringRef"]);
               _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so its properties take precedence; only if it reports
         // not found are the three local names tried, and an unknown name ends with found set to
         // false and a null result.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "DdsOperationRequestTriggeringRef")
         {
            found = true;
            return DdsOperationRequestTriggeringRef;
         }
         if (propertyName == "DdsOperationResponseTriggeringRef")
         {
            found = true;
            return DdsOperationResponseTriggeringRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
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

         // Both references only have getters, so naming either one throws instead of returning
         // false.
         if (propertyName == "DdsOperationRequestTriggeringRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpServiceInstanceOperation.DdsOperationRequestTriggeringRef' is readonly.");
         }
         if (propertyName == "DdsOperationResponseTriggeringRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsCpServiceInstanceOperation.DdsOperationResponseTriggeringRef' is readonly.");
         }
         if (propertyName == "VariationPoint")
         {
            // The as cast turns a value of any other type into null, so passing, for example, a
            // string clears the variation point and still returns true.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         return false;
      }

      /// <summary>
      /// Sets child element to null if it matches the type of child.
      /// </summary>
      /// <param name="objectToBeDeleted">The child element of this parent element to be deleted. If null, null is also allowed
      /// for the child element to be deleted.</param>
      /// <remarks>Throws an exception if the given child object does not match the possible child types.</remarks>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null object first has its own children deleted, through DeleteChild with null,
         // and is marked deleted; only then is it matched against this object's children.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // Only the variation point can be removed here. Null clears it, and any other object,
         // including either triggering reference, reaches the exception.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>See <see cref="IXmlFormat.WriteElementsAsXml"/></summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The local elements follow the base elements in the same order the reader checks them.
         base.WriteElementsAsXml(xmlWriter); // Writes the subelements of the base class in the sequence given by the XSD.
         // A reference whose TargetPath is null or empty produces no element, so a reference that
         // was created on first read but never filled in is left out.
         if (DdsOperationRequestTriggeringRef != null && !string.IsNullOrEmpty(DdsOperationRequestTriggeringRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DDS-OPERATION-REQUEST-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl); 
            DdsOperationRequestTriggeringRef.WriteAsXml(xmlWriter); 
            xmlWriter.WriteEndElement();
         }
         if (DdsOperationResponseTriggeringRef != null && !string.IsNullOrEmpty(DdsOperationResponseTriggeringRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DDS-OPERATION-RESPONSE-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl); 
            DdsOperationResponseTriggeringRef.WriteAsXml(xmlWriter); 
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>See <see cref="IXmlFormat.ReadElementsFromXml"/></summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {

         base.ReadElementsFromXml(xmlReader); // Reads the subelements of the base class.

         // Each optional element is checked exactly once, in writer order. Example: if
         // VARIATION-POINT comes before DDS-OPERATION-REQUEST-TRIGGERING-REF, both reference
         // checks fail, the variation point is read, and the request reference after it is not
         // read by this method.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-OPERATION-REQUEST-TRIGGERING-REF")
         {
            DdsOperationRequestTriggeringRef.ReadFromXml(xmlReader);
            // Read moves the reader on after the reference has read itself, so the next check
            // tests the following node.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-OPERATION-RESPONSE-TRIGGERING-REF")
         {
            DdsOperationResponseTriggeringRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // A fresh variation point is created and attached as a child before it reads its
            // content, replacing any earlier one.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion

   }
}
