/*
 * Models one conditional reference to a diagnostic operation cycle: an object reference that is
 * created on first read, and an optional variation point that is reparented to this object when
 * assigned. The same two members are reachable four ways: typed properties, by name through
 * GetPropertyValue and SetPropertyValue, a depth-limited visitor walk, and XML elements written
 * and read in the fixed order reference, then variation point. Each override lets the base
 * implementation handle its part first and only deals with what the base leaves. Short-name
 * lookups are answered by the variation point alone.
 */
using System;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines variation point  and configuration alternatives for a DiagnosticOperationCycleRef.
   /// </summary>
   [DebuggerDisplay("DiagnosticOperationCycleRefConditional")]
   public class DiagnosticOperationCycleRefConditional : AutosarObject, IDiagnosticOperationCycleRefConditional
   {
      #region Fields

      /// <summary>
      /// Filled lazily by the DiagnosticOperationCycleRef getter; nothing else in this class
      /// assigns it, so once created the same reference object is kept and XML reading fills it in
      /// place.
      /// </summary>
      private IDiagnosticOperationCycleObjectRef _diagnosticOperationCycleRef;
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Shared by all instances; built on the first TypeDescriptor read and reused after that.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Construction

      /// <inheritdoc />
      public DiagnosticOperationCycleRefConditional()
      {
      }

      /// <inheritdoc />
      public DiagnosticOperationCycleRefConditional(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <inheritdoc />
      public IDiagnosticOperationCycleObjectRef DiagnosticOperationCycleRef
      {
         get
         {
            // Any read creates the reference with this object as parent, so the getter never
            // returns null and even read-only callers cause it to exist.
            if (_diagnosticOperationCycleRef == null)
            {
               // automatically create object reference
               _diagnosticOperationCycleRef = new DiagnosticOperationCycleObjectRef(this);
            }
            return _diagnosticOperationCycleRef;
         }
      }

      /// <inheritdoc />
      public IVariationPoint VariationPoint
      {
         get => _variationPoint;

         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // The new child is pointed back at this object; a null assignment only clears the
               // field.
               value.ParentElement = this;
            }
         }
      }

      /// <inheritdoc />
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the variation point can hold named children here; without one the lookup yields
            // null.
            return VariationPoint?[shortName];
         }
      }

      #endregion

      #region Methods

      /// <inheritdoc />
      public IVariationPoint CreateVariationPoint()
      {
         // The factory's object goes through the VariationPoint setter, so it replaces any
         // existing variation point and gets this object as parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and everything below them are skipped.
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // The level is raised before the children are checked against MaxLevel. Example: with
         // CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, both child
         // checks fail, and the level goes back to 0.
         visitor.CurrentLevel++;

         // The getter creates the reference when it is missing, so this branch runs whenever the
         // depth allows it.
         if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticOperationCycleRef != null)
         {
            DiagnosticOperationCycleRef.AcceptVisitor(visitor, "DiagnosticOperationCycleRef");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // Restoring the level keeps the caller's next siblings at the caller's depth.
         visitor.CurrentLevel--;
      }

      /// <inheritdoc />
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor chains to AutosarObject's descriptor and copies property descriptors
            // from the interface helpers by property name, so the names used below must exist in
            // those helpers.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticOperationCycleRefConditional));
               _typeDescriptor.XsdName = "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL";
               _typeDescriptor.QualifiedName = "DiagnosticOperationCycle";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";

               // type descriptor dependencies
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               // type descriptor properties initialization
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticOperationCycleRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticOperationCycleRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticOperationCycleRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // A name the base finds is returned as is; unknown names set found back to false and
         // yield null.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "DiagnosticOperationCycleRef":
               found = true;
               return DiagnosticOperationCycleRef;
            case "VariationPoint":
               found = true;
               return VariationPoint;
            default:
               found = false;
               return null;
         }
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // After the base, the reference is read-only and throws, the variation point goes through
         // its setter, and any other name returns false.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "DiagnosticOperationCycleRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticOperationCycleRefConditional.DiagnosticOperationCycleRef' is readonly.");
            case "VariationPoint":
               // The as cast turns a value of any other type into null, which clears the variation
               // point.
               VariationPoint = value as IVariationPoint;
               return true;
            default:
               return false;
         }
      }

      /// <inheritdoc />
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
         {
         // DeleteChild(null) is called on the child before it is marked deleted, so it first
         // clears its own children.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument clears the variation point; only the variation point is removable here,
         // and any other non-null argument ends in the exception.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }

         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <inheritdoc />
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // The reference is written only when its target path is non-empty; this element order is
         // the one ReadElementsFromXml expects.
         if ((DiagnosticOperationCycleRef != null) && !string.IsNullOrEmpty(DiagnosticOperationCycleRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-REF", XmlFormatHelpers.ArNamespaceUrl);
            DiagnosticOperationCycleRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <inheritdoc />
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base's elements, each optional element is consumed only if it is the current
         // node, and the trailing Read moves past its end tag.
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-OPERATION-CYCLE-REF"))
         {
            DiagnosticOperationCycleRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // A new variation point replaces any previous one before its content is read.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      
      #endregion
   }
}
