/*
 * Holds one diagnostic enable condition as a model element, with an optional variation point and
 * an initial value kept as text. The getters and setters keep child parent links set. The indexer
 * and the visitor walk the children in a fixed order. Property access by name lets generic code
 * read and set values, and DeleteChild detaches children. The XML writer and reader handle the two
 * own elements after the base class's content, and both must use the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[ExtendedXsdName("DIAGNOSTIC-ENABLE-CONDITION")]
	[ExtendedDescription("Specification of an enable condition.")]
	[RecommendedPackage("DiagnosticConditions")]
	[ExtendedBaseType(typeof(AutosarIdentifiableObject))]
	[LifeCycleStatus("valid")]
	public class DiagnosticEnableCondition : AutosarIdentifiableObject, IDiagnosticEnableCondition
	{
      /// <summary>
      /// Backing field for VariationPoint. Null means there is no variation point, and the XML
      /// writer, visitor and indexer then skip it.
      /// </summary>
      private IVariationPoint _variationPoint = null;

      /// <summary>
      /// Stored as raw text, not parsed to a bool. Only null leaves out the INIT-VALUE element on
      /// write.
      /// </summary>
      private string _initValue; 

      /// <summary>
      /// One descriptor shared by all instances, built the first time TypeDescriptor is read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;


		public DiagnosticEnableCondition(): base()
		{
		}

      public DiagnosticEnableCondition(IAutosarObjectBase parent): base(parent)
      {

      }
      public DiagnosticEnableCondition(string shortName): base(shortName)
      {
      }


#region Properties
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            // Setting the parent link here means every assignment path, including SetPropertyValue
            // and XML reading, attaches the new object to this element. Assigning null clears the
            // field and leaves the old object's parent link as it was.
            if (value != null) value.ParentElement = this;
         }
      }
      public string InitValue
      {
         get { return _initValue; }
         set 
         {
            // A failed facet check only sends a message to the validator. The value is stored
            // anyway, so text that fails the check is still held and written back out.
            if ( ! DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InitValue", value));
            _initValue = value; 
         }
      }
      /// <summary>
      /// Finds a referrable descendant by short name in the order Desc, AdminData, Introduction,
      /// Annotations, VariationPoint. It returns the first non-null hit, or null if none match.
      /// ShortNameFragments and LongName are not searched.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] 
      {
         get
         {
            IAutosarReferrableObject resultElement;
            if (Desc != null)
            {
               resultElement = Desc[shortName];
               if (resultElement != null) return resultElement;
            }
            if (AdminData != null)
            {
               resultElement = AdminData[shortName];
               if (resultElement != null) return resultElement;
            }
            if (Introduction != null)
            {
               resultElement = Introduction[shortName];
               if (resultElement != null) return resultElement;
            }
            // Annotations is queried without the null check used for the single-valued children
            // above.
            resultElement = Annotations[shortName];
            if (resultElement != null) return resultElement;
            if (VariationPoint != null)
            {
               resultElement = VariationPoint[shortName];
               if (resultElement != null) return resultElement;
            }
            return null;
         }
      }
#endregion //Properties	

#region Methods
      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. The property setter
      /// gives it this element as parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element and everything under it are skipped.
         if (IsDeleted) return;
         visitor.Visit(this, role);

         // Children sit one level deeper and are visited only while that depth is within MaxLevel.
         // When CurrentLevel already equals MaxLevel on entry, this element is visited but none of
         // its children. The decrement at the end restores the level for the caller's next
         // sibling.
         visitor.CurrentLevel++;		
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");	

         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            LongName.AcceptVisitor(visitor, "LongName");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            Desc.AcceptVisitor(visitor, "Desc");

         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            AdminData.AcceptVisitor(visitor, "AdminData");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            Introduction.AcceptVisitor(visitor, "Introduction");

         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            Annotations.AcceptVisitor(visitor, "Annotations");	

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         visitor.CurrentLevel--;		
      }
   #endregion // Methods

#region ITypeDescriptor Support

      /// <summary>
      /// Built once, on first use. Inherited members come through the base descriptor, so only
      /// VariationPoint and InitValue are added as property descriptors here.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnableCondition));
               _typeDescriptor.XsdName = "DIAGNOSTIC-ENABLE-CONDITION";
               _typeDescriptor.QualifiedName = "DiagnosticEnableCondition";
               _typeDescriptor.Description = "Specification of an enable condition.";
               _typeDescriptor.RecommendedPackage = "DiagnosticConditions";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
#endregion // ITypeDescriptor Support

#region  IElementCollection Support

      /// <summary>
      /// The base class is asked first, and only names it does not find fall through to the two
      /// properties declared here. An unknown name leaves found false and returns null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object pr = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
            return pr;
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "InitValue")
         {
            found = true;
            return this.InitValue;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// The base class is tried first, and the method returns false for names neither level
      /// handles. The as-casts turn a value of the wrong type into null, which clears the property.
      /// InitValue goes through its setter, so the facet check still runs.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         else
            if (propertyName == "InitValue")
            {
               this.InitValue = value as string;
               return true;
            }
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before its holder is looked up, the target's own children are removed recursively and
         // it is flagged as deleted, which also makes AcceptVisitor skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a non-null target, the first member that holds it is cleared and the method
         // returns. With null, every branch runs in turn, and the VariationPoint branch's
         // unconditional return ends the sweep.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // Reached only when a non-null object is held by none of the members.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
   }
#endregion  // IElementCollection Support

#region  IXmlFormat Support

      /// <summary>
      /// Own elements follow the base class's elements, with VARIATION-POINT before INIT-VALUE.
      /// ReadElementsFromXml expects the same order.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter); 
            xmlWriter.WriteEndElement();
         }

         // An empty string still writes an empty INIT-VALUE element.
         if (_initValue != null)
         {
            xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(InitValue);
            xmlWriter.WriteEndElement();
         }

      }



      /// <summary>
      /// The reader must sit on the first node after the base content. Each optional element is
      /// consumed only if it is the current node, so elements in another order are left unread.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // The new variation point is attached first, then fills itself from the reader. The
            // following Read moves the reader on past it.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
         {
            // For <INIT-VALUE>true</INIT-VALUE>, Read moves onto the text, ReadContentAsString
            // returns "true" and stops on the end tag, and the final Read moves past it. For
            // <INIT-VALUE/>, nothing is read and InitValue keeps its current value.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // read <INIT-VALUE>
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "INIT-VALUE");
               // Assigned through the property, so a value read from the file gets the same facet
               // check.
               InitValue = xmlReader.ReadContentAsString();
               // read </INIT-VALUE>
            }
            xmlReader.Read();
         }
      }

#endregion  // IXmlFormat Support
   }
}
