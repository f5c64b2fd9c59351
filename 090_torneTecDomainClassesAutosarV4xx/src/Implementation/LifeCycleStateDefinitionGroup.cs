/*
 * Models a group of life cycle states as an identifiable element that owns an optional variation
 * point, a list of blueprint policies, an optional short name pattern and a list of life cycle
 * states. The two lists are created on first read with this group as their owner, and the
 * variation point setter makes this group the parent of the point it is given. Short name lookup,
 * visitor traversal, property get and set, deletion, and XML write and read all handle these
 * children in one fixed order, after the members this class inherits. Reading expects the child
 * elements in the order the writer emits them: variation point, blueprint policies, short name
 * pattern, then life cycle states.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Short name fragments, long name, description, admin data, introduction and annotations are
   /// used here but declared in the base class. This class adds only the four properties below and
   /// folds them into every operation the base also performs.
   /// </summary>
   public class LifeCycleStateDefinitionGroup : AutosarIdentifiableObject, ILifeCycleStateDefinitionGroup, GalroDorElement, IPackageableElement, IAtpBlueprintable, IAtpBlueprint, ICollectableElement, IHasVariationPoint, GalroDorPackage_Element
   {
      #region Default constructor
      public LifeCycleStateDefinitionGroup() : base()
      {
      }
      #endregion
      #region Constructor with supplying a parent
      /// <summary>
      /// The parent is only passed on to the base constructor; no child collection is created here.
      /// </summary>
      public LifeCycleStateDefinitionGroup(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion
      #region Constructor with supplying a shortName value
      public LifeCycleStateDefinitionGroup(String shortName) : base(shortName)
      {
      }
      #endregion
      #region Variables and Properties
      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // A non-null point gets this group as its parent element. Assigning null only clears the
         // field; the old point keeps whatever parent it had.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               ((IAutosarObjectBase)value).ParentElement = this;
            }
         }
      }
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            // The collection is created on first access, so the getter never returns null. The
            // indexer, visitor, deletion and XML writer rely on this to call Count, Contains and
            // the indexer directly.
            if (_blueprintPolicys == null)
            {
               _blueprintPolicys  = new AtpBlueprint_BlueprintPolicysCollection(this);
            }
            return _blueprintPolicys ;
         }
      }
      /// <summary>
      /// Stored as given, with no validation; null means the pattern is absent and no XML element
      /// is written for it.
      /// </summary>
      private string _shortNamePattern;
      public string ShortNamePattern
      {
         get { return _shortNamePattern; }
         set { _shortNamePattern = value;}
      }
      private ILifeCycleStateCollection _lcStates;
      public ILifeCycleStateCollection LcStates
      {
         get
         {
            if (_lcStates == null)
            {
               _lcStates  = new LifeCycleStateCollection(this);
            }
            return _lcStates ;
         }
      }
      #endregion

      #region Functions
      #region Indexer
      /// <summary>
      /// Searches this group's children in a fixed order and returns the first object whose short
      /// name matches, or null when none does. Because life cycle states are searched first, a
      /// state and an annotation with the same short name resolve to the state. Optional single
      /// children are skipped when they are null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject objekt;
            objekt = LcStates[shortName];
            if (objekt != null) return objekt;

            if (Desc != null)
            {
               objekt = Desc[shortName];
               if (objekt != null) return objekt;
            }

            if (AdminData != null)
            {
               objekt = AdminData[shortName];
               if (objekt != null) return objekt;
            }

            if (Introduction != null)
            {
               objekt = Introduction[shortName];
               if (objekt != null) return objekt;
            }
            objekt = Annotations[shortName];
            if (objekt != null) return objekt;

            if (VariationPoint != null)
            {
               objekt = VariationPoint[shortName];
               if (objekt != null) return objekt;
            }
            objekt = BlueprintPolicys[shortName];
            if (objekt != null) return objekt;

            return null;
         }
      }
      #endregion
      #region Factory methods
      /// <summary>
      /// Replaces any current variation point with a new one from the factory. The setter makes
      /// this group its parent, and the returned instance is the one now stored.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
      }
      #endregion
               #endregion

      #region Visitor Acceptance
      /// <summary>
      /// Deleted objects are skipped together with their whole subtree. Otherwise this group is
      /// visited at the current level, and each present or non-empty child is visited one level
      /// deeper under a role string that names its property. For example, with CurrentLevel 0 and
      /// MaxLevel 0, only this group is visited, because the level is 1 when the children are
      /// checked.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);

         ICollection<IShortNameFragment> shortNameFragments = ShortNameFragments;
         // The level is raised once for all children, not once per child, so every child sees the
         // same depth.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (shortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         var longName = LongName;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (longName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         IMultiLanguageOverviewParagraph desc = Desc;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         IAdminData adminData = AdminData;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (adminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         var introduction = Introduction;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         ICollection<IAnnotation> annotations = Annotations;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         IVariationPoint variationPoint = VariationPoint;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (variationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         ICollection<IAtpBlueprint_BlueprintPolicy> blueprintPolicys = BlueprintPolicys;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (blueprintPolicys.Count > 0) ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
         }
         ICollection<ILifeCycleState> lcStates = LcStates;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (lcStates.Count > 0) ((IAutosarObjectBase)LcStates).AcceptVisitor(visitor, "LcStates");
         }
         // Restores the depth so the caller continues with its next sibling at the level it
         // started from.
         visitor.CurrentLevel--;
      }
      #endregion
      #region Properties and PropertyDescriptors

      /// <summary>
      /// Built once, on first access, and then shared by all instances. It records the XML element
      /// name, the base type's descriptor and the realized interface descriptors. The four property
      /// descriptors are taken by name from the interface helper descriptors rather than created
      /// here.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.LifeCycleStateDefinitionGroup));
               _typeDescriptor.XsdName = "LIFE-CYCLE-STATE-DEFINITION-GROUP";
               _typeDescriptor.QualifiedName = "LifeCycleStateDefinitionGroup";
               _typeDescriptor.Description = "This meta class represents the ability to define the states and properties of one particular life cycle.";
               _typeDescriptor.RecommendedPackage = "LifeCycleStateDefintionGroups";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus =  "valid";
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleStateDefinitionGroupHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
			  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
			  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
			  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
			  _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILifeCycleStateDefinitionGroupHelper.TypeDescriptor.PropertyDescriptors["LcStates"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base resolves inherited property names first. Only if it reports not found are the
      /// four names below compared exactly. For the two lists, the live collections are returned,
      /// so changes made through the result show up in this group.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) return result;
		 
		 // Each matching branch sets found to true, so a caller can tell a property whose value is
		 // null from an unknown name.
		 if (propertyName == "VariationPoint")
		 {
			 found = true;
			 return VariationPoint;
		 }
		 
		 if (propertyName == "BlueprintPolicys")
		 {
			 found = true;
			 return BlueprintPolicys;
		 }
		 
		 if (propertyName == "ShortNamePattern")
		 {
			 found = true;
			 return ShortNamePattern;
		 }
		 
		 if (propertyName == "LcStates")
		 {
			 found = true;
			 return LcStates;
		 }
		 
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the named property; true when it was set.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base handles inherited names first; true means a branch below took the name, and
         // false means no branch matched it.
         bool result = base.SetPropertyValue(propertyName, value);
         if (result) return true;

      
         if (propertyName == "VariationPoint")
         {
            // The value is converted with as, so a value of any other type clears the variation
            // point instead of raising an error.
            VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
            return true;
            
         }
         
         if (propertyName == "BlueprintPolicys")
         {
            // The existing policies are cleared first and then each item of value is added in
            // enumeration order, so the list ends up holding exactly the given sequence.
            BlueprintPolicys.Clear();
                           foreach (torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy var in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
               {
                  BlueprintPolicys.Add(var);
               }
            return true;
         }
         
         if (propertyName == "ShortNamePattern")
         {
             ShortNamePattern = value as string;
            return true;
         }
         
         if (propertyName == "LcStates")
         {
            // Works like the policy branch: the list is replaced by the items of value, in order.
            LcStates.Clear();
                           foreach (torneTec.DomainClasses.Autosar.V4xx.ILifeCycleState var in (value as IEnumerable<ILifeCycleState>))
               {
                  LcStates.Add(var);
               }
            return true;
         }
               return false;
      }
      #endregion

      #region Deleting objects
      /// <summary>
      /// With a child object, that object's own children are deleted first and it is flagged as
      /// deleted before its slot is searched. The slot that holds it is then cleared or removed
      /// from, and the method returns. With null, every branch runs: the single children are set to
      /// null and each collection is passed null, so all children go.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // Passing null asks the child to clear all of its own children, so its subtree goes
            // before the child itself is flagged.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
             ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
             ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
             VariationPoint = null;
             if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
         {
             ((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
             if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LcStates.Contains(objectToBeDeleted as ILifeCycleState))
         {
             ((IAutosarObjectBase)LcStates).DeleteChild(objectToBeDeleted);
             // Life cycle states are the last slot, so this return also ends the null sweep
             // through all children.
             return;
         }
         // Reached only when a non-null object matched none of the slots above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Xml format
      /// <summary>
      /// The base writes the inherited elements first. The four elements here follow in a fixed
      /// order, and each is left out when it is null or empty.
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
         if (BlueprintPolicys.Count > 0)
         {
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // Each policy's element name comes from its runtime type. The inner loops write runs
            // of consecutive policies of one kind, and the outer loop repeats while the last
            // MoveNext succeeded, so mixed kinds keep their order. Example: for [single, list,
            // single], the first pass writes the single policy. The second pass writes the list
            // policy and then the final single policy, and MoveNext then fails, which ends the
            // outer loop.
            IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
            bool moveToNext = enumerator.MoveNext();
            while (moveToNext)
            {
               moveToNext = false;
               while (enumerator.Current is IBlueprintPolicyList)
               {
                  IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current; 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveToNext = enumerator.MoveNext();
               }
               while (enumerator.Current is IBlueprintPolicyNotModifiable)
               {
                  IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current; 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveToNext = enumerator.MoveNext();
               }
               while (enumerator.Current is IBlueprintPolicySingle)
               {
                  IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current; 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveToNext = enumerator.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // The test uses the field, so an empty string still produces an empty SHORT-NAME-PATTERN
         // element; only null leaves it out.
         if (_shortNamePattern != null)
         {
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         if (LcStates.Count > 0)
         {
            xmlWriter.WriteStartElement("LC-STATES", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator<ILifeCycleState> enumerator = LcStates.GetEnumerator();
            while (enumerator.MoveNext())
            {
               // Each state is cast to the concrete LifeCycleState type before it writes its own
               // content inside the LIFE-CYCLE-STATE wrapper.
               LifeCycleState item = (LifeCycleState)enumerator.Current; 
               xmlWriter.WriteStartElement("LIFE-CYCLE-STATE", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }
      #endregion

      #region Xml format
      /// <summary>
      /// The base reads the inherited elements and leaves the reader on the next node. Each
      /// optional element is then tested by name in the same order the writer uses, and a block is
      /// simply skipped when its element is not the current node. Each block ends by reading past
      /// its element, so the next test sees the following sibling.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if  (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Creates and attaches a new point, replacing any earlier one, and lets the point read
            // its own content.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // A self-closing BLUEPRINT-POLICYS element has no children and no end tag, so only the
            // Read after this block is needed to move past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true) 
               {
                  // Each recognised child element creates a new policy of that kind at the end of
                  // the list and fills it from the reader. Any other node goes to
                  // HandleUnexpectedXmlNode, and the loop ends only at the matching end tag.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
                  
                  }
                  
                  }
                  
                  }

               }
            }
            // Moves past the end tag, or past the self-closing element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               // ReadContentAsString consumes the text and leaves the reader on the end tag, and
               // the next Read moves past it. An empty element leaves the current pattern
               // unchanged.
               ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LC-STATES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true) 
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIFE-CYCLE-STATE")
                  {
                     // Appends a new state to the list and lets it read its own LIFE-CYCLE-STATE
                     // content.
                     LcStates.AddNew(null).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LC-STATES")
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LC-STATES");
                  }
                  
                  }

               }
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
