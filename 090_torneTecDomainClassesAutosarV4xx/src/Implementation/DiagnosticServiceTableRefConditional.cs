/*
 * Pairs one reference to a diagnostic service table with an optional variation point. The
 * reference object is created lazily with this element as its parent and cannot be replaced, only
 * changed through its own members; the variation point can be assigned, created through the
 * factory, or deleted. Visiting, generic property access and XML reading and writing all handle
 * these two children, the reference before the variation point, while lookup by short name goes
 * only to the variation point. A lazily built static TypeDescriptor lists the type's metadata.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// This class is an implementation of the ExplicitInterface OES AUTOSAR element named "DiagnosticServiceTableRefConditional".
   /// </summary>
   /// <remarks>
   /// This element was generated from the package AUTOSAR.
   /// </remarks>
   public class DiagnosticServiceTableRefConditional :
      AutosarObject,
      IDiagnosticServiceTableRefConditional
   {
      /// <summary>
      /// Stays null until DiagnosticServiceTableRef is first read.
      /// </summary>
      private IDiagnosticServiceTableObjectRef _diagnosticServiceTableRef;
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Gets the value of the property named "DiagnosticServiceTableRef".
      /// </summary>
      public IDiagnosticServiceTableObjectRef DiagnosticServiceTableRef 
      { 
         get 
         {
            // Because of this lazy creation the getter never returns null, and merely reading it
            // creates the child.
            if(_diagnosticServiceTableRef == null)
            {
               _diagnosticServiceTableRef = new DiagnosticServiceTableObjectRef(this);
            }
            return _diagnosticServiceTableRef;
         }
      }

      /// <summary>
      /// Gets or sets the value of the property named "VariationPoint".
      /// </summary>
      public IVariationPoint VariationPoint 
      { 
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            // Null only clears the field; a non-null point gets this element as its parent.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <inheritdoc />
      public override IAutosarReferrableObject this[string shortName] 
      { 
        get
        {
           // Lookup goes only to the variation point and ignores the reference child; with no
           // variation point the result is null.
           if (this.VariationPoint != null)
           {
              return this.VariationPoint[shortName];
           }
           return null;
        }
      }

      /// <inheritdoc />
      public IVariationPoint CreateVariationPoint()
      {
        // Replaces any existing variation point with a new one from the factory; the setter makes
        // this element its parent.
        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return this.VariationPoint;
      }
      #region "ctors"

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableRefConditional" class.
      /// </summary>
      public DiagnosticServiceTableRefConditional()
      {
      }

      /// <summary>
      /// Initializes a new instance of the "DiagnosticServiceTableRefConditional" class.
      /// </summary>
      /// <param name="parent">The parent of this element.</param>
      public DiagnosticServiceTableRefConditional(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted elements are skipped together with their children; otherwise this node is
         // visited before its children.
         if (this.IsDeleted) return;
         visitor.Visit(this, role);
         this.AcceptVisitorOfChildren(visitor);
      }

      /// <inheritdoc />
      private void AcceptVisitorOfChildren(IVisitor visitor)
      {
         // Depth is raised before the children and lowered afterwards, so sibling elements see the
         // same level; with MaxLevel 1, a call entered at level 0 visits the children at level 1,
         // while one entered at level 1 reaches level 2 and skips them.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The getter creates the reference if needed, so this test always passes and the
            // reference is always visited.
            if (this.DiagnosticServiceTableRef != null)
            {
               this.DiagnosticServiceTableRef.AcceptVisitor(visitor, "DiagnosticServiceTableRef");
            }
            if (this.VariationPoint != null)
            {
               this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         visitor.CurrentLevel--;
      }

      #region "ITypeBehaviorProvider"

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the metadata descriptor ("TypeDescriptor") for the element type of this instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and kept in the static field; later calls return the same
            // instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (DiagnosticServiceTableRefConditional));
               _typeDescriptor.XsdName = "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL";
               _typeDescriptor.QualifiedName = "DiagnosticServiceTable";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceTableRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Lists the same two properties that GetPropertyValue and SetPropertyValue handle
               // below.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceTableRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticServiceTableRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Names known to the base class are resolved there first, and the checks below are
         // skipped.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;
         if (propertyName == "DiagnosticServiceTableRef")
         {
            found = true;
            // Reading this property creates the reference if it does not yet exist.
            return this.DiagnosticServiceTableRef;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         // Unknown names give found = false and null; since VariationPoint may be null, callers
         // must test found.
         found = false;
         return null;
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "DiagnosticServiceTableRef")
         {
            // The reference object itself cannot be replaced; its target is changed through its
            // own properties instead.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticServiceTableRefConditional.DiagnosticServiceTableRef' is readonly.");
         }
         if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint becomes null and removes the variation point.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         return false;
      }

      /// <inheritdoc />
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The object's own children are cleared by passing null, and it is marked deleted;
            // this runs before the ownership check below, so it also applies to an object that
            // then causes the exception.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument also takes this branch and removes only the variation point; the
         // reference child is never cleared here.
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         // Also reached for the reference child, which cannot be deleted through this method.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region "ISerializationProvider"

      /// <inheritdoc />
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The reference element is written only when its target path is not empty, so a reference
         // without a target produces no XML.
         if (this.DiagnosticServiceTableRef != null && !string.IsNullOrEmpty(this.DiagnosticServiceTableRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DIAGNOSTIC-SERVICE-TABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.DiagnosticServiceTableRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <inheritdoc />
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Children are read in a fixed order, the reference before VARIATION-POINT; each branch
         // calls Read after the child has read itself, so the next check sees the following node.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SERVICE-TABLE-REF")
         {
            this.DiagnosticServiceTableRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new point to the property, so this
            // assignment sets the same object again.
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
