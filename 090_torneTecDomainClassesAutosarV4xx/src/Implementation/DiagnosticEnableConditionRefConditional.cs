using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///<summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   ///</summary>
   public class DiagnosticEnableConditionRefConditional: AutosarObject, IDiagnosticEnableConditionRefConditional
   {
      #region Constructor(s)

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnableConditionRefConditional"/> class by using default System.Xml.XmlReader instance.
      /// </summary>
      public DiagnosticEnableConditionRefConditional()
      {          
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DiagnosticEnableConditionRefConditional"/> class by using default System.Xml.XmlReader instance and given parent object instance.
      /// </summary>
      public DiagnosticEnableConditionRefConditional(IAutosarObjectBase parent):base(parent)
      {          
      }
      #endregion
      #region Reference Property - DiagnosticEnableConditionRef

      private IDiagnosticEnableConditionObjectRef _diagnosticEnableConditionRef;

      /// <summary>
      /// Indirect reference to IDiagnosticEnableConditionRef or a sub type.
      ///   
      /// </summary>        
      public IDiagnosticEnableConditionObjectRef DiagnosticEnableConditionRef
      {
        get
        {
                // The getter creates the reference on first read, so this property is never null
                // to callers and the null checks on it elsewhere always pass.
                if (_diagnosticEnableConditionRef == null)
                {
                    _diagnosticEnableConditionRef = new DiagnosticEnableConditionObjectRef(this);
                }
                return _diagnosticEnableConditionRef;
            }
      }

      #endregion
      #region Aggregate Property - VariationPoint

      private IVariationPoint _variationPoint;
      /// <summary>
      /// Gets or sets the single value for aggregated element of type VariationPoint.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Assigning null just clears the field; a non-null value is re-parented to this object,
         // so one instance must not be shared between two owners.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      #endregion
      #region AUTOSAR Existence Condition - VariationPoint

      /// <summary>
      /// Performs the implicit instantiation of <see cref="IVariationPoint"/> at first access.
      /// This method creates an instance, sets it to the Autosar property, resets defaults and triggers and returns it.
      /// </summary>
      /// <returns>The auto instantiated instance.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Goes through the property setter so the new instance gets this object as its parent,
         // and any earlier VariationPoint is replaced, not merged.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      #endregion

      /// <summary>
      /// Gets a specified referrable object from this collection of model elements.
      /// </summary>
      /// <param name="shortName">Short name part of the reference.</param>
      /// <returns>Referrable object of the reference, otherwise null.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the VariationPoint can resolve a short name here; with none set, every lookup
            // yields null.
            if (VariationPoint != null)
            {
               return VariationPoint[shortName];
            }
            return null;
         }
      }

      #region AcceptVisitor

      /// <summary>
      /// Performs the acceptance of the <see cref="IVisitor"/> for the <see cref="DiagnosticEnableConditionRefConditional"/>.
      /// </summary>
      /// <param name="visitor">The IVisitor instance.</param>
      /// <param name="role">The attribute information of the element.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped, so visitors never see children of a
         // removed element.
         if (IsDeleted)
         {
            // skip deleted object
            return;
         }

         visitor.Visit(this, role);

         // Depth is raised before the limit check and always lowered afterwards, so siblings are
         // visited at the same level; with MaxLevel at the current level only this node itself is
         // visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // accept to all members of composite type in sequence
            // visit sub-type or list depending on recursion level

            if (DiagnosticEnableConditionRef != null)
            {
               ((IAutosarObjectBase)DiagnosticEnableConditionRef).AcceptVisitor(visitor, "DiagnosticEnableConditionRef");
            }

            if (VariationPoint != null)
            {
               ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the one and only static type descriptor instance.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached for all instances; the lazy check has no
            // locking, so two threads reading it first at once may each build a descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnableConditionRefConditional));
               _typeDescriptor.XsdName = "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL";
               _typeDescriptor.QualifiedName = "DiagnosticEnableCondition";
               _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionRefConditionalHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors come from the interface helpers by name, so a renamed
               // property there makes this indexer lookup fail.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEnableConditionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor of this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value of the given property name.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Gets set to <c>true</c> if the property is available.</param>
      /// <returns>The value of the specified property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence, so a name defined by both the base and this class
         // resolves to the base value.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }

         switch (propertyName)
         {
            case "DiagnosticEnableConditionRef": found = true; return DiagnosticEnableConditionRef;
            case "VariationPoint": found = true; return VariationPoint;
         }
         // Reset explicitly because the base call may have left found in any state.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the specified property to the given value.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value of the property.</param>
      /// <returns>True, if the given property name is valid, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            // The reference object is owned and created by this instance; its target is changed
            // through the reference itself, not by replacing it.
            case "DiagnosticEnableConditionRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEnableConditionRefConditional.DiagnosticEnableConditionRef' is readonly.");
            // A value of the wrong type becomes null through the as cast, which clears the
            // VariationPoint instead of failing.
            case "VariationPoint": VariationPoint = value as IVariationPoint; return true;
         }
         return false;
      }

      #region Implementation of IAutosarObjectBase

      /// <summary>
      /// Deletes the given AUTOSAR object.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first clears its own subtree through a null argument, then is flagged deleted
         // so references to it can be removed.
         if (objectToBeDeleted != null)
         {
            // call IsDeleted construct of child object to be deleted
            objectToBeDeleted.DeleteChild(null);

            // indicates to torneTec Automation Desk to delete all references if deleted object contained a referrable element 
            objectToBeDeleted.IsDeleted = true; 
         }

         #region switch

         // reset object to NULL if it is the given parameter object
         
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) 
         {
            VariationPoint = null;
            return;
         }

         #endregion
         // Reached only when the object is neither null nor the current VariationPoint.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the internal elements of the object to the given <see cref="System.Xml.XmlWriter"/>.
      /// </summary>
      /// <param name="xmlWriter">The given <see cref="System.Xml.XmlWriter"/> instance for streaming the XML output.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         
         // An empty target path means the reference is unset, so no element is written; the
         // reference always exists because its getter creates it.
         if (DiagnosticEnableConditionRef!= null && !string.IsNullOrEmpty(DiagnosticEnableConditionRef.TargetPath))
         {
         
                // Element order must match the schema sequence: the reference before
                // VARIATION-POINT, the same order ReadElementsFromXml expects.
                xmlWriter.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DiagnosticEnableConditionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
         }
         
         if (VariationPoint != null)
         {
         
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the internal elements from the specified <see cref="System.Xml.XmlReader"/> instance.
      /// </summary>
      /// <param name="xmlReader">The specified <see cref="System.Xml.XmlReader"/> instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         
         // Each optional child is matched only if it is the current node, so children out of
         // schema order are not read here.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENABLE-CONDITION-REF" )
         {
            ((IXmlFormat)DiagnosticEnableConditionRef).ReadFromXml(xmlReader);
            // Steps past the end of the child element so the next check sees the following
            // sibling.
            xmlReader.Read();
         }
         
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
         {
            // Creates a fresh VariationPoint for each read, discarding any earlier one.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
