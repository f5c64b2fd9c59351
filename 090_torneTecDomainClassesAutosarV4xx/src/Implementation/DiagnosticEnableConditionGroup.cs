/*
 * Holds a diagnostic enable condition group, a model element with an optional variation point and
 * a collection of enable condition references. The collection is created lazily and owned by the
 * group. The indexer, visitor, property access by name and DeleteChild each walk the inherited
 * children first, then the variation point, and last the references. XML writing puts the
 * references in an ENABLE-CONDITIONS wrapper after the variation point. Reading expects that same
 * order and rebuilds one collection entry per reference element.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[ExtendedXsdName("DIAGNOSTIC-ENABLE-CONDITION-GROUP")]
	[ExtendedDescription("Enable condition group which includes one or several enable conditions.")]
	[RecommendedPackage("DiagnosticConditions")]
	[ExtendedBaseType(typeof(AutosarIdentifiableObject))]
	[LifeCycleStatus("valid")]
	public class DiagnosticEnableConditionGroup : AutosarIdentifiableObject, IDiagnosticEnableConditionGroup
	{
      /// <summary>
      /// Backing field for VariationPoint. Null means there is no variation point, and it is then
      /// skipped on write, visit and lookup.
      /// </summary>
      private IVariationPoint _variationPoint = null;

      /// <summary>
      /// Null until EnableConditions is first read. The collection is then created with this group
      /// as its owner.
      /// </summary>
      private IDiagnosticEnableConditionRefConditionalCollection _enableConditions = null;

      private static ITypeDescriptor _typeDescriptor = null;


		public DiagnosticEnableConditionGroup(): base()
		{
		}

      public DiagnosticEnableConditionGroup(IAutosarObjectBase parent): base(parent)
      {

      }
      public DiagnosticEnableConditionGroup(string shortName): base(shortName)
      {
      }


#region Properties
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if (value != null) value.ParentElement = this;
         }
      }
      /// <summary>
      /// Never returns null, because the first get creates an empty collection bound to this group.
      /// Callers such as the indexer, the Count checks and DeleteChild can use it directly.
      /// </summary>
      public IDiagnosticEnableConditionRefConditionalCollection EnableConditions
      {
         get 
         {
            if (_enableConditions == null)
            {
               _enableConditions = new DiagnosticEnableConditionRefConditionalCollection(this);
            }
            return _enableConditions;
         }
      }
      /// <summary>
      /// Looks up a descendant by short name in the order Desc, AdminData, Introduction,
      /// Annotations, VariationPoint, EnableConditions. It returns the first non-null hit, or null
      /// if none match.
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
            resultElement = Annotations[shortName];
            if (resultElement != null) return resultElement;
            if (VariationPoint != null)
            {
               resultElement = VariationPoint[shortName];
               if (resultElement != null) return resultElement;
            }
            // Searched last, so a match in an earlier child wins for the same short name. Reading
            // the property here also creates the collection if it did not exist.
            resultElement = EnableConditions[shortName];
            if (resultElement != null) return resultElement;
            return null;
         }
      }
#endregion //Properties	

#region Methods
      /// <summary>
      /// Replaces any existing variation point with a new one from the factory. The setter gives it
      /// this group as parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted group and everything under it are skipped.
         if (IsDeleted) return;
         visitor.Visit(this, role);

         // Children are one level deeper and are visited only while that depth is within MaxLevel.
         // The closing decrement restores the level for the caller.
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
         // An empty list is skipped, so the visitor gets no EnableConditions callback for a group
         // without references.
         if (visitor.CurrentLevel <= visitor.MaxLevel && EnableConditions.Count > 0)
            EnableConditions.AcceptVisitor(visitor, "EnableConditions");	

      visitor.CurrentLevel--;		
      }
   #endregion // Methods

#region ITypeDescriptor Support

      /// <summary>
      /// Built once, on first use, and cached for all instances. Inherited members come through the
      /// base descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticEnableConditionGroup));
               _typeDescriptor.XsdName = "DIAGNOSTIC-ENABLE-CONDITION-GROUP";
               _typeDescriptor.QualifiedName = "DiagnosticEnableConditionGroup";
               _typeDescriptor.Description = "Enable condition group which includes one or several enable conditions.";
               _typeDescriptor.RecommendedPackage = "DiagnosticConditions";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionGroupHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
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
               // The EnableConditions descriptor comes from the group interface helper, while
               // VariationPoint comes from the variation-point helper.
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnableConditionGroupHelper.TypeDescriptor.PropertyDescriptors["EnableConditions"]);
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
      /// The base class is asked first. For EnableConditions the live collection itself is
      /// returned, so changes made through it affect this group.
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
         if (propertyName == "EnableConditions")
         {
            found = true;
            return EnableConditions;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Unknown names return false after the base class declines them. A value of the wrong type
      /// for VariationPoint becomes null through the as-cast and clears it.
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
            if (propertyName == "EnableConditions")
            {
               // The list is replaced, not merged: it is cleared, then every item of the given
               // sequence is added in order.
               EnableConditions.Clear();
               foreach (IDiagnosticEnableConditionRefConditional tr in value as IEnumerable<IDiagnosticEnableConditionRefConditional>)
                  EnableConditions.Add(tr);
               return true;
            }
         return false;
      }

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Before its holder is looked up, the target's own children are removed recursively
            // and it is flagged as deleted.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a non-null target, the first member holding it is cleared and the method returns.
         // With null, every branch runs in turn.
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
            if (objectToBeDeleted != null) return;
         }
         // For a null argument this is the last branch, and its return ends the sweep. The
         // collection's DeleteChild gets the same argument, null included.
         if (objectToBeDeleted == null || EnableConditions.Contains(objectToBeDeleted as IDiagnosticEnableConditionRefConditional))
         {
            EnableConditions.DeleteChild(objectToBeDeleted);
            return;
         }
         // Reached only when a non-null object is held by none of the members.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
   }
#endregion  // IElementCollection Support

#region  IXmlFormat Support

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Own elements follow the base class's, with VARIATION-POINT first. The reader depends on
         // this order.
         base.WriteElementsAsXml(xmlWriter);

         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter); 
            xmlWriter.WriteEndElement();
         }

         // No wrapper is written for an empty list, so a group without references has no
         // ENABLE-CONDITIONS element.
         if (EnableConditions.Count > 0)
         {
            xmlWriter.WriteStartElement("ENABLE-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (DiagnosticEnableConditionRefConditional item in EnableConditions)
            {
               // Each reference gets its own element, which is the tag the reading loop matches.
               xmlWriter.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }



      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // The reader must sit on the first node after the base content. An element that is not
         // the current node is left unread.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-CONDITIONS")
         {
            // For <ENABLE-CONDITIONS/>, nothing is added and only the final Read runs.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // read <ENABLE-CONDITIONS>
               // Each reference element adds an entry and a Read steps past its end tag. The
               // wrapper's end tag ends the loop, and any other node goes to
               // HandleUnexpectedXmlNode before the checks repeat.
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL")
                  {
                     // The entry is created through AddNew and then fills itself from the reader.
                     // For example, two reference elements give two entries.
                     EnableConditions.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();// read </DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL>
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ENABLE-CONDITIONS")
                  {
                     break;
                  }
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENABLE-CONDITIONS");
                  // read </ENABLE-CONDITIONS>
               }
            }
            // Moves past </ENABLE-CONDITIONS>, or past the empty element, leaving the reader on
            // whatever follows.
            xmlReader.Read();
         }
      }

#endregion  // IXmlFormat Support
   }
}
