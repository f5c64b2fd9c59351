/*
 * Models one record layout group as an object tree node with text values (category, axis, index,
 * and iteration from, to and step), owned child objects, a reference object created on first
 * access, and an ordered list of mixed choice items. Setters of owned children make this object
 * their parent. The axis and iteration setters report values that fail facet checks through the
 * shared validator but still store them. XML reading and writing walk the same fixed element
 * order, and the choice items follow in document order. Name lookup, visitor traversal, dynamic
 * property access and deletion each go through these same members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwRecordLayoutGroup : AutosarObject, ISwRecordLayoutGroup
   {
      #region Constructors

      public SwRecordLayoutGroup()
        : base()
      {
      }

      /// <summary>
      /// Passes the owning node to the base class, so ancestor lookups such as the validation
      /// message path can reach referrable parents.
      /// </summary>
      public SwRecordLayoutGroup(IAutosarObjectBase parent )
        : base( parent )
      {
      }

      #endregion

      #region Base class specific members
      
      #region API: Implementation of ISwRecordLayoutGroup

      #region SHORT-LABEL ( 0..1, Element )

      /// <summary>
      /// Label used to reference the record layout group in suppressions of Autosar-Software. In contrast to the record layout itself, the label of the record layout group has no meaningful semantics regarding its contents (the record layout).
      /// </summary>
      public IIdentifier ShortLabel
      {
         get { return _shortLabel; }
         // Only the incoming object gets its ParentElement set to this group. A replaced object
         // keeps whatever parent it had. Assigning null just empties the slot.
         set
         {
            _shortLabel = value;
            if (value != null)
            {
               value.ParentElement = this as IAutosarObjectBase;
            }
         }
      }

      /// <summary>
      /// Backing field read directly by the indexer path and by deletion through the property. The
      /// XML writer emits SHORT-LABEL only while it is non-null.
      /// </summary>
      private IIdentifier _shortLabel;
      #endregion

      #region CATEGORY ( 0..1, Element )

      /// <summary>
      /// This specifies the category of the Recordlayout group
      /// </summary>
      public string Category
      {
         get { return _category; }
         // Plain assignment with no facet check and no parent link, unlike the axis and iteration
         // setters.
         set { _category = value; }
      }

      private string _category;
      #endregion

      #region DESC ( 0..1, Element )

      /// <summary>
      /// Description of the element. for further explanation see SW-RECORD-LAYOUT.LONG-NAME.L-2
      /// </summary>
      public IMultiLanguageOverviewParagraph Desc
      {
         get { return _desc; }
         // Same parenting rule as ShortLabel. The description is also searched first by the name
         // indexer.
         set
         {
            _desc = value;
            if (value != null)
            {
               value.ParentElement = this as IAutosarObjectBase;
            }
         }
      }

      private IMultiLanguageOverviewParagraph _desc;
      #endregion

      #region SW-RECORD-LAYOUT-GROUP-AXIS ( 0..1, Element )

      /// <summary>
      /// This element indicates over what axis this group is iterating
      /// </summary>
      public string SwRecordLayoutGroupAxis
      {
         get { return _swRecordLayoutGroupAxis; }
         set
         {
            // Validation only reports a problem and never rejects it. The value is assigned even
            // when the check fails. The message path comes from the nearest referrable ancestor;
            // without one it is just "/.../".
            if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "SwRecordLayoutGroupAxis", value));
            }
            _swRecordLayoutGroupAxis = value;
         }
      }

      /// <summary>
      /// Holds the value exactly as last assigned, including values the facet check reported as
      /// failing.
      /// </summary>
      private string _swRecordLayoutGroupAxis;
      #endregion

      #region SW-RECORD-LAYOUT-GROUP-INDEX ( 0..1, Element )

      /// <summary>
    /// This is only for Standard Usage. Copy of shortName for early generations of code generators
    /// </summary>
      public string SwRecordLayoutGroupIndex
      {
         get { return _swRecordLayoutGroupIndex; }
         // Stored without any validation. Any string, including null, is accepted.
         set { _swRecordLayoutGroupIndex = value; }
      }

      private string _swRecordLayoutGroupIndex;
      #endregion

      #region SW-GENERIC-AXIS-PARAM-TYPE-REF ( 0..1, Reference )

      /// <summary>
      /// A record layout group may refer to a generic axis parameter. Generic axis parameters are used to describe shared axis, as they may occur for curves / maps in common axis design.
      /// </summary>
      public ISwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
      {
         // Created on first read with this group as its owner, so the getter never returns null.
         // Visiting, dynamic get and XML reading all go through it and therefore create it. The
         // writer emits it only when TargetPath is non-empty.
         get
         {
            if (_swGenericAxisParamTypeRef == null)
            {
               _swGenericAxisParamTypeRef = new SwGenericAxisParamTypeObjectRef(this);
            }
            return _swGenericAxisParamTypeRef;
         }
      }

      private ISwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef;
      #endregion

      #region SW-RECORD-LAYOUT-GROUP-FROM ( 0..1, Element )

      /// <summary>
    /// This attribute instructs from what value the iteration is started.
      /// </summary>
      public string SwRecordLayoutGroupFrom
      {
         get { return _swRecordLayoutGroupFrom; }
         // Uses the same iterator-point check as SwRecordLayoutGroupTo. As with the axis, a failed
         // check only submits a message naming this property, and the value is stored anyway.
         set
         {
            if (!DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "SwRecordLayoutGroupFrom", value));
            }
            _swRecordLayoutGroupFrom = value;
         }
      }

      private string _swRecordLayoutGroupFrom;
      #endregion

      #region SW-RECORD-LAYOUT-GROUP-TO ( 0..1, Element )

      /// <summary>
      /// this attribute instructs to what value the iteration is executed.
      /// </summary>
      public string SwRecordLayoutGroupTo
      {
         get { return _swRecordLayoutGroupTo; }
         // Shares the iterator-point facet check with SwRecordLayoutGroupFrom. The two are
         // validated independently, and no relation between the from and to values is checked
         // here.
         set
         {
            if (!DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "SwRecordLayoutGroupTo", value));
            }
            _swRecordLayoutGroupTo = value;
         }
      }

      private string _swRecordLayoutGroupTo;
      #endregion

      #region SW-RECORD-LAYOUT-GROUP-STEP ( 0..1, Element )

      /// <summary>
      /// This attribute instructs by what increment iterations proceed from "FROM" to "TO".
      /// </summary>
      public string SwRecordLayoutGroupStep
      {
         get { return _swRecordLayoutGroupStep; }
         // Checked with the integer facet helper rather than the iterator-point one used for from
         // and to. A failing value is reported and still stored.
         set
         {
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                 FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "SwRecordLayoutGroupStep", value));
            }
            _swRecordLayoutGroupStep = value;
         }
      }

      private string _swRecordLayoutGroupStep;
      #endregion

      #region SW-RECORD-LAYOUT-COMPONENT ( 0..1, Element )

      /// <summary>
      /// This is a drafted feature for later. It allows the deployment of parts of a record layout to be done. The information to what part of the complete recordLayout (the hard binary-data layout) is carried out in SW-RECORD-LAYOUT-COMPONENT
      /// </summary>
      public IIdentifier SwRecordLayoutComponent
      {
         get { return _swRecordLayoutComponent; }
         // Same parenting rule as ShortLabel. The component is one of the children that deletion
         // can clear, but the name indexer does not search it.
         set
         {
            _swRecordLayoutComponent = value;
            if (value != null)
            {
               value.ParentElement = this as IAutosarObjectBase;
            }
         }
      }

      private IIdentifier _swRecordLayoutComponent;
      #endregion

      #region CHOICE-ITEM ( 0..* )

      /// <summary>
      /// A record layout group allows free combination of the group content, i.e. record layouts, record layout group, record layout V.
      /// </summary>
      public ISwRecordLayoutGroup_ChoiceItemsCollection ChoiceItems
      {
         // Created on first access with this group as owner, so callers and the methods below
         // never see null. The collection holds record layout references, record layout V items
         // and nested groups in insertion order, which the XML writer preserves.
         get
         {
            if (_choiceItems == null)
            {
               _choiceItems = new SwRecordLayoutGroup_ChoiceItemsCollection(this);
            }
            return _choiceItems;
         }
      }

      private ISwRecordLayoutGroup_ChoiceItemsCollection _choiceItems;
      #endregion

      #endregion

      #region <<ReferrableOrNot>>

      /// <summary>
      /// Gets a child of this object by its identifying name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the description first and then the choice items, returning the first hit, or
         // null when neither has a child with that name. ShortLabel, SwRecordLayoutComponent and
         // the axis parameter reference are not searched. Reading ChoiceItems here creates the
         // collection if it did not exist yet.
         get
         {
            IAutosarReferrableObject childElement;

            if( Desc != null )
            {
               childElement = Desc[shortName];
               if( childElement != null ) return childElement;
            }
            childElement = ChoiceItems[shortName];
            if( childElement != null ) return childElement;

            return null;
         }
      }
      #endregion

      #region member factory methods

      /// <summary>
      /// Creates a new SHORT[S]-LABEL under this object.
      /// </summary>
      public IIdentifier CreateShortLabel()
      {
         // Goes through the property setter, so the new identifier is parented to this group and
         // any earlier label is replaced.
         ShortLabel = V4xxMain.Factory.CreateIdentifier();
         return ShortLabel;
      }

      /// <summary>
      /// Creates a new DESC[S] under this object.
      /// </summary>
      public IMultiLanguageOverviewParagraph CreateDesc()
      {
         // Replaces any existing description through the setter, which links the new paragraph to
         // this group as its parent.
         Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
         return Desc;
      }

      #region API: Implementation of ISwRecordLayoutGroup_ContentType-choice

      /// <summary>
      /// Creates a new SW-RECORD-LAYOUT-COMPONENT[S] under this object.
      /// </summary>
      public IIdentifier CreateSwRecordLayoutComponent()
      {
         // Replaces any existing component identifier through the setter, which parents the new
         // identifier to this group.
         SwRecordLayoutComponent = V4xxMain.Factory.CreateIdentifier();
         return SwRecordLayoutComponent;
      }

      #endregion
      #endregion

      #region AcceptVisitor

      /// <summary>
      /// Overrides AcceptVisitor to accept calls from the visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted nodes and their subtrees are skipped entirely, so a visitor never sees objects
         // removed by DeleteChild.
         if( IsDeleted ) return;

         visitor.Visit( this, role );

         // CurrentLevel is raised before the children and lowered afterwards, so each nesting step
         // counts once. For example, with MaxLevel 0 and CurrentLevel 0 on entry, this group is
         // visited, the level becomes 1, and every child is skipped. Children are visited in the
         // same order as the XML elements are written.
         visitor.CurrentLevel++;
         if( visitor.CurrentLevel <= visitor.MaxLevel && ShortLabel != null ) ShortLabel.AcceptVisitor( visitor, "ShortLabel" );
         if( visitor.CurrentLevel <= visitor.MaxLevel && Desc != null ) Desc.AcceptVisitor( visitor, "Desc" );
         // The getter creates the reference on demand, so this null test always passes and the
         // reference is visited even when it has no target.
         if( visitor.CurrentLevel <= visitor.MaxLevel && SwGenericAxisParamTypeRef != null ) SwGenericAxisParamTypeRef.AcceptVisitor( visitor, "SwGenericAxisParamTypeRef" );
         if( visitor.CurrentLevel <= visitor.MaxLevel && SwRecordLayoutComponent != null ) SwRecordLayoutComponent.AcceptVisitor( visitor, "SwRecordLayoutComponent" );
         // Hands the whole collection to the visitor under one role name instead of visiting the
         // items one by one here, and does so only when it holds at least one item.
         if( visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0 ) ChoiceItems.AcceptVisitor( visitor, "ChoiceItems" );
         visitor.CurrentLevel--;
      }
      #endregion

      #region << TypeDescriptors >>

      /// <summary>
      /// Gets the Type descriptor of this type.
      /// </summary>
      /// <returns>TypeDescriptor of this type.</returns>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and then shared by every instance through the static
            // field. The field is assigned before it is filled, so the same object is returned on
            // later calls.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwRecordLayoutGroup));
               _typeDescriptor.XsdName = @"SW-RECORD-LAYOUT-GROUP";
               _typeDescriptor.QualifiedName = @"SwRecordLayoutGroup";
               _typeDescriptor.Description = "Specifies how a record layout is set up. Using SwRecordLayoutGroup it recursively models iterations through axis values. The subelement swRecordLayoutGroupContentType may reference other SwRecordLayouts, SwRecordLayoutVs and SwRecordLayoutGroups for the modeled record layout.";
               // Links to the base type descriptor so that inherited properties resolve through
               // the base chain rather than being listed here.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               #region Realized interface descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               #endregion

               #region Property descriptors
               // Each property descriptor is taken by name from the interface helper's descriptor,
               // so the name strings here must match those keys. The order follows the XML element
               // order.
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["Category"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroupAxis"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroupIndex"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwGenericAxisParamTypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroupFrom"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroupTo"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutGroupStep"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutComponent"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
               #endregion
               
            }
            return _typeDescriptor;
         }
      }
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region << IAutosarObject GetTypeDescriptor() implementation >>

      /// <summary>
      /// Gets the type descriptor of the type of this object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so every instance reports the same shared descriptor
         // object.
         return TypeDescriptor;
      }

      #endregion

      #region << IDynamicPropertyAccess >>

      /// <summary>
      /// Gets the property with given name but don't throw exceptions.
      /// </summary>
      /// <param name="propertyName">The property name.</param>
      /// <param name="found">
      /// Set to true if no exception is thrown by invoking
      /// with true allowed to throw exception.
      /// </param>
      /// <returns>The property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base class properties are resolved first, so a name known to the base never reaches the
         // switch below.
         object returnValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return returnValue;
         }

         // A matching name sets found to true, even when the value returned is null. Reading
         // SwGenericAxisParamTypeRef or ChoiceItems through here creates them as a side effect.
         switch (propertyName)
         {
            case @"ShortLabel":
               found = true;
               return ShortLabel;
            case @"Category":
               found = true;
               return Category;
            case @"Desc":
               found = true;
               return Desc;
            case @"SwRecordLayoutGroupAxis":
               found = true;
               return SwRecordLayoutGroupAxis;
            case @"SwRecordLayoutGroupIndex":
               found = true;
               return SwRecordLayoutGroupIndex;
            case @"SwGenericAxisParamTypeRef":
               found = true;
               return SwGenericAxisParamTypeRef;
            case @"SwRecordLayoutGroupFrom":
               found = true;
               return SwRecordLayoutGroupFrom;
            case @"SwRecordLayoutGroupTo":
               found = true;
               return SwRecordLayoutGroupTo;
            case @"SwRecordLayoutGroupStep":
               found = true;
               return SwRecordLayoutGroupStep;
            case @"SwRecordLayoutComponent":
               found = true;
               return SwRecordLayoutComponent;
            case @"ChoiceItems":
               found = true;
               return ChoiceItems;
            default:
               break;
         }

         // An unknown name gives null with found false, so callers can tell a missing property
         // from a property that holds null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property with given name but don't throw exceptions.
      /// </summary>
      /// <param name="propertyName">The property name.</param>
      /// <param name="value">The value to be set.</param>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets first refusal. Only names it does not handle reach the switch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         // Values are converted with 'as', so a value of the wrong type becomes null and is
         // assigned, clearing the property instead of failing. Assignments go through the setters,
         // so parenting and facet reporting still happen.
         switch (propertyName)
         {
            case @"ShortLabel":
               ShortLabel = value as IIdentifier;
               return true;
            case @"Category":
               Category = value as String;
               return true;
            case @"Desc":
               Desc = value as IMultiLanguageOverviewParagraph;
               return true;
            case @"SwRecordLayoutGroupAxis":
               SwRecordLayoutGroupAxis = value as String;
               return true;
            case @"SwRecordLayoutGroupIndex":
               SwRecordLayoutGroupIndex = value as String;
               return true;
            case @"SwGenericAxisParamTypeRef":
               // The reference slot has no setter. Naming it here throws instead of returning
               // false, unlike an unknown name.
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SwRecordLayoutGroup.SwGenericAxisParamTypeRef' is readonly.");
            case @"SwRecordLayoutGroupFrom":
               SwRecordLayoutGroupFrom = value as String;
               return true;
            case @"SwRecordLayoutGroupTo":
               SwRecordLayoutGroupTo = value as String;
               return true;
            case @"SwRecordLayoutGroupStep":
               SwRecordLayoutGroupStep = value as String;
               return true;
            case @"SwRecordLayoutComponent":
               SwRecordLayoutComponent = value as IIdentifier;
               return true;
            case @"ChoiceItems":
               // Replaces the whole list: the collection is emptied first, and then each element
               // of the given sequence is added in enumeration order.
               ChoiceItems.Clear();
               var newItems1 = (value as IEnumerable<ISwRecordLayoutGroup_ChoiceItem>).GetEnumerator();
               while (newItems1.MoveNext())
               {
                  var newItem = newItems1.Current;
                  ChoiceItems.Add(newItem);
               }
               return true;
            default:
               break;
         }

         // False tells the caller that neither the base class nor this class knows the property
         // name.
         return false;
      }
      #endregion

      #region << IAutosarObjectBase >>

      /// <summary>
      /// Deletes the given object from the object tree.
      /// </summary>
      /// <param name="objectToBeDeleted">Object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The object's own children are deleted first (a null argument), and the object is
         // flagged IsDeleted so AcceptVisitor skips it. Both happen before its membership in this
         // group is checked.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortLabel == objectToBeDeleted)
         {
            ShortLabel = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SwRecordLayoutComponent == objectToBeDeleted)
         {
            SwRecordLayoutComponent = null;
            if (objectToBeDeleted != null) return;
         }
         // A non-choice object becomes null under the 'as' cast before the Contains test. Removal
         // itself is delegated to the collection's own DeleteChild.
         if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ISwRecordLayoutGroup_ChoiceItem))
         {
            ChoiceItems.DeleteChild(objectToBeDeleted);
            return;
         }

         // Reached only for a non-null object that matched none of the slots. The object has
         // already been flagged deleted above by the time this throws.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }


      #endregion

      #region IXmlFormat

      /// <summary>
      /// Writes all stored elements of this Autosar element to XML.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, followed by this group's elements in a fixed order
         // that ReadElementsFromXml expects when reading them back.
         base.WriteElementsAsXml(xmlWriter);

         #region Element properties

         if (ShortLabel != null)
         {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ShortLabel).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // Text elements test the backing field, so an empty string is still written as an empty
         // element, while null omits the element.
         if (_category != null)
         {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Category);
            xmlWriter.WriteEndElement();
         }

         if (Desc != null)
         {
            xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)Desc).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (_swRecordLayoutGroupAxis != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-AXIS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwRecordLayoutGroupAxis);
            xmlWriter.WriteEndElement();
         }

         if (_swRecordLayoutGroupIndex != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwRecordLayoutGroupIndex);
            xmlWriter.WriteEndElement();
         }

         // The null test never fails because the getter creates the reference. What decides
         // whether the element is written is whether TargetPath is non-empty.
         if (SwGenericAxisParamTypeRef != null && !string.IsNullOrEmpty(SwGenericAxisParamTypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)SwGenericAxisParamTypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (_swRecordLayoutGroupFrom != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-FROM", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwRecordLayoutGroupFrom);
            xmlWriter.WriteEndElement();
         }

         if (_swRecordLayoutGroupTo != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-TO", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwRecordLayoutGroupTo);
            xmlWriter.WriteEndElement();
         }

         if (_swRecordLayoutGroupStep != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-STEP", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(SwRecordLayoutGroupStep);
            xmlWriter.WriteEndElement();
         }

         if (SwRecordLayoutComponent != null)
         {
            xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-COMPONENT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)SwRecordLayoutComponent).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         #endregion

         #region Subelements of choice sequence elements

         // Items are written in stored order as runs of the same kind. For items [ref, ref, V,
         // group, ref], the first inner loop writes two refs, then one V, then one group, and the
         // outer loop repeats for the final ref. The outer loop continues only while the last
         // MoveNext advanced.
         if (ChoiceItems.Count > 0)
         {
            var enumerator1 = ChoiceItems.GetEnumerator();
            var moveNext1 = enumerator1.MoveNext();
            while (moveNext1)
            {
               moveNext1 = false;
               // Each kind gets its own element name here, and the reader maps these same three
               // names back to the matching AddNew methods.
               while (enumerator1.Current is ISwRecordLayoutObjectRef)
               {
                  var current = (ISwRecordLayoutObjectRef)enumerator1.Current;
                  xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)current).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext1 = enumerator1.MoveNext();
               }
               while (enumerator1.Current is ISwRecordLayoutV)
               {
                  var current = (ISwRecordLayoutV)enumerator1.Current;
                  xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)current).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext1 = enumerator1.MoveNext();
               }
               while (enumerator1.Current is ISwRecordLayoutGroup)
               {
                  var current = (ISwRecordLayoutGroup)enumerator1.Current;
                  xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)current).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext1 = enumerator1.MoveNext();
               }
            }
         }
         #endregion

      }

      /// <summary>
      /// Reads all stored elements of this Autosar element from XML.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {

         // The base class consumes its own elements first and leaves the reader on the first
         // element that belongs to this group.
         base.ReadElementsFromXml(xmlReader);

         #region Element properties
         // Each optional element is tested exactly once and in the same order the writer uses. An
         // element out of this order is not consumed here and stays for the caller.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
         {
            // Creation goes through CreateShortLabel, which already sets the property and the
            // parent. The child then reads its own content, and the next Read steps past its end
            // tag.
            this.ShortLabel = CreateShortLabel();
            ((IXmlFormat)ShortLabel).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            // For text like <CATEGORY>X</CATEGORY>, the first Read moves to the text node and
            // ReadContentAsString returns X, leaving the reader on the end tag. The final Read
            // then moves past it. An empty <CATEGORY/> is stepped over and leaves Category
            // unchanged.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
               this.Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            this.Desc = CreateDesc();
            ((IXmlFormat)Desc).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-AXIS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-GROUP-AXIS");
               // Assigned through the setter, so a value that fails the facet check is reported
               // while the document is being read, yet is still stored.
               this.SwRecordLayoutGroupAxis = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-INDEX")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-GROUP-INDEX");
               this.SwRecordLayoutGroupIndex = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF")
         {
            ((IXmlFormat)SwGenericAxisParamTypeRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-FROM")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-GROUP-FROM");
               this.SwRecordLayoutGroupFrom = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-TO")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-GROUP-TO");
               this.SwRecordLayoutGroupTo = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-STEP")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-RECORD-LAYOUT-GROUP-STEP");
               // The step value goes through the integer facet check on load, exactly as it does
               // when assigned in code.
               this.SwRecordLayoutGroupStep = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-COMPONENT")
         {
            this.SwRecordLayoutComponent = CreateSwRecordLayoutComponent();
            ((IXmlFormat)SwRecordLayoutComponent).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion

         #region Choice sequence elements
         // Repeats until the current node is none of the three choice elements, so any mix and any
         // number of items is accepted. Items are appended in document order, which the writer
         // reproduces.
         while (true)
         {
            var read = false;
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-REF")
            {
               // The AddNew methods both create the item and append it to the list before it reads
               // its content, so the stored order matches the document.
               var newItem = ChoiceItems.AddNewSwRecordLayoutObjectRef();
               ((IXmlFormat)newItem).ReadFromXml(xmlReader);
               xmlReader.Read();
               read = true;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-V")
            {
               var newItem = ChoiceItems.AddNewSwRecordLayoutV();
               ((IXmlFormat)newItem).ReadFromXml(xmlReader);
               xmlReader.Read();
               read = true;
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP")
            {
               var newItem = ChoiceItems.AddNewSwRecordLayoutGroup();
               ((IXmlFormat)newItem).ReadFromXml(xmlReader);
               xmlReader.Read();
               read = true;
            }
            // Without this exit the loop would never end, because nothing here advances the reader
            // unless one of the three branches matched.
            if (! read)
            {
               break;
            }
         }
         #endregion

      }
      #endregion

      #endregion
   }
}
