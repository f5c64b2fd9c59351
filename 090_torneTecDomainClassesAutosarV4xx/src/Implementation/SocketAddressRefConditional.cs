/*
 * Pairs a socket-address reference with an optional variation point. The reference is created
 * lazily on first read and parented to this object, and it cannot be replaced through
 * SetPropertyValue. The variation point can be set, replaced or cleared, and it is reparented
 * whenever a non-null value is assigned. Visiting reports this object and then descends into both
 * children, subject to the visitor's depth limit. XML writing emits SOCKET-ADDRESS-REF, but only
 * when the reference has a target path, and then VARIATION-POINT; reading checks for the two
 * elements in that same order.
 */
using System;
using System.Runtime;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public partial class SocketAddressRefConditional : AutosarObject, ISocketAddressRefConditional
   {
      #region Fields
      //------------------------------------------------

      #region element 'SocketAddressRef'

      private ISocketAddressObjectRef _socketAddressRef;
      #endregion

      #region element 'VariationPoint'

      /// <summary>
      /// Null means there is no variation point; it is then neither visited nor written to XML.
      /// </summary>
      private IVariationPoint _variationPoint;
      #endregion
      #endregion

      #region Constructors and Destructor
      //------------------------------------------------

      /// <summary>
      /// Constructor. Creates a new object without a parent.
      /// </summary>
      public SocketAddressRefConditional()
         : base()
      {
      }

      /// <summary>
      /// Constructor. Creates a new object with a parent.
      /// </summary>
      /// <param name="parent">the parent object</param>
      public SocketAddressRefConditional(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      //------------------------------------------------
      #endregion

      #region public Accessors and Mutators
      //------------------------------------------------

      #region element 'SocketAddressRef'

      /// <summary>
      /// Gets the 'SocketAddressRef' sub-object.
      /// </summary>
      /// <value>an 'ISocketAddressObjectRef' object</value>
      public ISocketAddressObjectRef SocketAddressRef
      {
         get
         {
            // Because of this lazy creation the getter never returns null, and any read, including
            // those done by visiting or writing XML, creates the reference.
            if (_socketAddressRef == null)
            {
               _socketAddressRef = new SocketAddressObjectRef(this);
            }
            return _socketAddressRef;
         }
      }


      /// <summary>
      /// Gets or sets the 'VariationPoint' sub-object.
      /// </summary>
      /// <value>an 'IVariationPoint' object</value>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // Assigning null clears the field without changing the old variation point's parent.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion

      //------------------------------------------------
      #endregion

      #region Implementation of interface IReferrableCollection
      //------------------------------------------------

      /// (indexer implementation for interface 'IReferrableCollection')
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Short-name lookup searches only the variation point; the socket-address reference
            // takes no part in it.
            if (VariationPoint != null)
            {
               return VariationPoint[shortName];
            }
            return null;
         }
      }

      //------------------------------------------------
      #endregion

      #region public methods
      //------------------------------------------------

      /// <summary>
      /// Creates a new 'VariationPoint' object.
      /// </summary>
      /// <returns>an 'IVariationPoint' object</returns>
      public IVariationPoint CreateVariationPoint()
      {
            // Any existing variation point is replaced, and the setter makes this object the new
            // one's parent.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
       }

      //------------------------------------------------
      #endregion

      #region Implementations of public interfaces
      //------------------------------------------------

      /// (override for parent type)
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before the children are visited, so they count one level deeper;
         // for example, with MaxLevel equal to the current level before this call, both children
         // are skipped. The decrement afterwards restores the level for this object's siblings.
         visitor.CurrentLevel++;
         // SocketAddressRef is never null here, so this check depends only on the depth limit.
         if (visitor.CurrentLevel <= visitor.MaxLevel && SocketAddressRef != null)
         {
            SocketAddressRef.AcceptVisitor(visitor, "SocketAddressRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         visitor.CurrentLevel--;
      }

      //------------------------------------------------
      #endregion

      #region Type info
      //------------------------------------------------


      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets an 'ITypeDescriptor' object that describes the associated object type.
      /// </summary>
      /// <value>an 'ITypeDescriptor' object</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SocketAddressRefConditional));

               _typeDescriptor.XsdName = "SOCKET-ADDRESS-REF-CONDITIONAL";
               _typeDescriptor.QualifiedName = "SocketAddress";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketAddressRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               _typeDescriptor.PropertyDescriptors.Add(ISocketAddressRefConditionalHelper.TypeDescriptor.PropertyDescriptors["SocketAddressRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// (override for parent type)
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// (override for parent type)
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }
         if (propertyName == "SocketAddressRef")
         {
            found = true;
            return SocketAddressRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         found = false;
         return null;
      }

      /// (override for parent type)
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "SocketAddressRef")
         {
            // The reference is read-only, so this throws instead of returning false; callers
            // change it through the reference's own properties.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SocketAddressRefConditional.SocketAddressRef' is readonly.");
         }

         if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint becomes null through the `as` cast and clears
            // the variation point.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         return false;
      }

      /// (override for parent type)
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The object first clears its own children through DeleteChild(null), and is then
            // flagged as deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument means "clear all children", which here means dropping the variation
         // point; the parent uses this when it deletes this object.
         if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
         {
            VariationPoint = null;
            return;
         }
         // Reached for any object that is not the current variation point, including the
         // socket-address reference.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// (override for parent type)
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // An unset reference, whose TargetPath is null or empty, produces no element at all.
         if (SocketAddressRef != null && !string.IsNullOrEmpty(SocketAddressRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SOCKET-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)SocketAddressRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      /// (override for parent type)
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Each branch checks the reader's current node and calls Read after ReadFromXml to move
         // on, so the next check sees the following node; the reference is checked first, in the
         // same order the elements are written.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-ADDRESS-REF"))
         {
            ((IXmlFormat)SocketAddressRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // A new variation point is created and assigned before it is filled from XML, so any
            // variation point read earlier is replaced.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      //------------------------------------------------
      #endregion
   }
}
