using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the specialization of SubElementMapping with respect to ApplicationCompositeDataTypes.
  /// </summary>
   // <InterFace> ISubElementRef, IHasVariationPoint, IApplicationCompositeDataTypeSubElementRef, ISubElementMapping_FirstElement, ISubElementMapping_SecondElement </InterFace>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("4.27.2.0", "")]
   public class ApplicationCompositeDataTypeSubElementRef : AutosarObject, IAutosarObject, IApplicationCompositeDataTypeSubElementRef
   {
      #region fields

      private IVariationPoint _variationPoint;
      private IApplicationCompositeElementInPortInterfaceInstanceRef _applicationCompositeElementIref;

      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region constructors

      public ApplicationCompositeDataTypeSubElementRef()
         : base()
      {
         // init members
      }

      public ApplicationCompositeDataTypeSubElementRef(IAutosarObjectBase parent)
         : base(parent)
      {
         // init members
      }

      #endregion

      #region IHasVariationPoint Members

      public IVariationPoint VariationPoint
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if (value != null)
               value.ParentElement = this;
         }
      }

      #endregion

      #region IApplicationCompositeDataTypeSubElementRef Members

      /// <summary>
      /// Specifies which element of an ApplicationComponent is represented by this.firstElement, respectively by this.secondElement.
      /// </summary>
      public IApplicationCompositeElementInPortInterfaceInstanceRef ApplicationCompositeElementIref
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { return _applicationCompositeElementIref; }
         set
         {
            _applicationCompositeElementIref = value;
            if (value != null)
               value.ParentElement = this;
         }
      }


      #endregion

      #region this[]

      /// <summary>
      /// Gets the element <see cref="IAutosarReferrableObject"/> with the given name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get { if (this.VariationPoint != null) { return this.VariationPoint[shortName]; } return null; }
      }

      #endregion

      #region methods

      /// <summary>
      /// Factory method to produce VariationPoint.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough()]
      public IVariationPoint CreateVariationPoint()
      {
         //PRQA S 3109 1
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Factory method to produce ApplicationCompositeElementIref.
      /// </summary>
      /// <returns>IApplicationCompositeElementInPortInterfaceInstanceRef</returns>
      [System.Diagnostics.DebuggerStepThrough()]
      public IApplicationCompositeElementInPortInterfaceInstanceRef CreateApplicationCompositeElementIref()
      {
         //PRQA S 3109 1
         ApplicationCompositeElementIref = V4xxMain.Factory.CreateApplicationCompositeElementInPortInterfaceInstanceRef();
         return ApplicationCompositeElementIref;
      }

      /// <summary>
      /// Accepts the given visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted) return;
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel))
         {
            if (this.ApplicationCompositeElementIref != null) this.ApplicationCompositeElementIref.AcceptVisitor(visitor, "ApplicationCompositeElementIref");
         }
         visitor.CurrentLevel--;
      }

      #endregion

      #region TypeDescriptor

      ///<summary>
      ///Gets the TypeDescriptor for this type.
      ///</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         [System.Diagnostics.DebuggerStepThrough()]
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ApplicationCompositeDataTypeSubElementRef));
               _typeDescriptor.XsdName = "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF";
               _typeDescriptor.QualifiedName = "ApplicationCompositeDataTypeSubElementRef";
               _typeDescriptor.Description = @"This meta-class represents the specialization of SubElementMapping with respect to ApplicationCompositeDataTypes.";

               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               _typeDescriptor.LifeCycleStatus = "valid";

               // implemented interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeDataTypeSubElementRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // properties
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ]);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeDataTypeSubElementRefHelper.TypeDescriptor.PropertyDescriptors[ "ApplicationCompositeElementIref" ]);
            }
            return _typeDescriptor;
         }
      }

      [System.Diagnostics.DebuggerStepThrough()]
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the PropertyValue with the given name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if set to <c>true</c> property was found.</param>
      [System.Diagnostics.DebuggerStepThrough()]
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if(found == true)
         {
            return propertyValue;
         }

         switch(propertyName)
         {
            // IHasVariationPoint
            case "VariationPoint" : found = true; return this.VariationPoint; 
            // IApplicationCompositeDataTypeSubElementRef
            case "ApplicationCompositeElementIref" : found = true; return ApplicationCompositeElementIref; 
            default : found = false; break;
         }
         return null;
      }

      /// <summary>
      /// Sets the property with the given name.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The property value.</param>
      /// <returns></returns>
      [System.Diagnostics.DebuggerStepThrough()]
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         switch(propertyName)
         {
            // IHasVariationPoint
            case "VariationPoint" : this.VariationPoint = value as IVariationPoint; return true; 
            // IApplicationCompositeDataTypeSubElementRef
            case "ApplicationCompositeElementIref" : ApplicationCompositeElementIref = value as IApplicationCompositeElementInPortInterfaceInstanceRef; return true; 
         }
         return false;
      }
      #endregion

      #region DeleteChild

      [System.Diagnostics.DebuggerStepThrough()]
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        if (objectToBeDeleted != null)
        {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ApplicationCompositeElementIref == objectToBeDeleted)
         {
            ApplicationCompositeElementIref = null;
            return;
         }
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region ReadXml

      /// <summary>
      /// Writes the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlWriter"></param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification="decode does preserve the strings without whitespace")]
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ApplicationCompositeElementIref != null)
         {
            xmlWriter.WriteStartElement("APPLICATION-COMPOSITE-ELEMENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
            ApplicationCompositeElementIref.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the elements of this instance as XML.
      /// </summary>
      /// <param name="xmlReader">The XmlReader.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="exception will be wrapped in another exception type")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", Justification="decode does preserve the strings without whitespace")]
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            //PRQA S 3109 1
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-COMPOSITE-ELEMENT-IREF")
         {
            //PRQA S 3109 1
            ApplicationCompositeElementIref = CreateApplicationCompositeElementIref();
            ApplicationCompositeElementIref.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion      
   }
}
