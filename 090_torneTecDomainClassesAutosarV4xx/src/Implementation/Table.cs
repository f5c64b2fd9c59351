/*
 * Holds one exchange table in the model: plain and validated string attributes, optional enum
 * attributes each paired with a has-flag, and three child slots (a caption, an ordered tgroup
 * collection and a variation point). The same data is reachable four ways: typed properties,
 * by-name access through GetPropertyValue and SetPropertyValue described by the static
 * TypeDescriptor, traversal by AcceptVisitor, and XML through the read and write overrides. Every
 * by-name and XML method lets the base class act first and then handles this class's own names.
 * The XML readers and writers use one fixed order: attributes in descriptor order, then caption,
 * tgroups and variation point. Child setters make this table the child's ParentElement, and
 * DeleteChild flags removed children so visitors skip them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   ///
   /// <summary>
   /// This class implements an exchange table according to OASIS Technical Resolution TR 9503:1995.
   /// http://www.oasis-open.org/specs/a503.htm
   /// </summary>
   ///
   public class Table : AutosarObject,
      ITable,
      IChapter_ChoiceItem,
      ITopicContent_ChoiceItem,
      ITopic1_ChoiceItem,
      IPredefinedChapter_ChoiceItem,
      IChapterContent_ChoiceItem,
      IChapterModel_ChoiceItem,
      ITopicContentOrMsrQuery_ChoiceItem,
      IHasVariationPoint
   {
      /// <summary>
      ///Initializes a new instance of the Table class.
      /// </summary>
      ///
      public Table()
      {
      }

      ///
      /// <summary>
      /// The parent must support the interface(s):
      /// - IPredefinedChapter_ChoiceItem
      /// - ITopicContentOrMsrQuery_ChoiceItem
      /// - IChapter_ChoiceItem
      /// - IChapterContent_ChoiceItem
      /// - IChapterModel_ChoiceItem
      /// - ITopicContent_ChoiceItem
      /// - ITopic1_ChoiceItem
      /// </summary>
      ///
      public Table(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region ITable Members

      /// <summary>
      /// Stored without any check; null means the attribute is absent, and WriteAttributesAsXml
      /// then leaves out SI.
      /// </summary>
      string _si;

      ///
      /// <summary>
      /// This corresponds to attribute 'si'
      /// </summary>
      public string Si
      {
         get
         {
            return _si;
         }

         set
         {
            _si = value;
         }
      }

      string _view;

      ///
      /// <summary>
      /// This corresponds to attribute 'view'
      /// </summary>
      public string View
      {
         get
         {
            return _view;
         }

         set
         {
            // A value that fails the token check is reported but still stored below, so View can
            // hold a value the check rejected.
            if (!DomainClassHelpers.CheckViewTokensFacets(value))
            {
               // The message is created only when validation fails. Its path comes from the
               // nearest referrable ancestor; without one it is just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
            }

            _view = value;
         }
      }

      /// <summary>
      /// The enum has no null value, so _hasBreak records whether a value was assigned; the pair
      /// together is the optional attribute.
      /// </summary>
      ChapterEnumBreak _break;
      bool _hasBreak;

      ///
      /// <summary>
      /// This corresponds to attribute 'break'
      /// </summary>
      public ChapterEnumBreak Break
      {
         get
         {
            // Before any assignment, or after HasBreak is set to false, the getter throws instead
            // of returning the enum's default value.
            if (!HasBreak)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'Table.Break' failed. A value must be assigned first.");
            }

            return _break;
         }

         set
         {
            _break = value;
            // Any assignment marks the property as set, including the enum's default value, so it
            // then shows in GetPropertyValue and in the written XML.
            HasBreak = true;
         }
      }

      ///
      /// <summary>
      /// Checks whether a value for the property 'Break' has been set.
      /// </summary>
      public bool HasBreak
      {
         get
         {
            return _hasBreak;
         }

         set
         {
            // Setting false clears the property without resetting _break; setting true directly
            // exposes whatever _break holds, which starts as the enum default.
            _hasBreak = value;
         }
      }

      /// <summary>
      /// Same optional-value pattern as Break: the getter throws until a value is assigned.
      /// </summary>
      KeepWithPreviousEnum _keepWithPrevious;
      bool _hasKeepWithPrevious;

      ///
      /// <summary>
      /// This corresponds to attribute 'keep-with-previous'
      /// </summary>
      public KeepWithPreviousEnum KeepWithPrevious
      {
         get
         {
            if (!HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'Table.KeepWithPrevious' failed. A value must be assigned first.");
            }

            return _keepWithPrevious;
         }

         set
         {
            _keepWithPrevious = value;
            HasKeepWithPrevious = true;
         }
      }

      ///
      /// <summary>
      /// Checks whether a value for the property 'KeepWithPrevious' has been set.
      /// </summary>
      public bool HasKeepWithPrevious
      {
         get
         {
            return _hasKeepWithPrevious;
         }

         set
         {
            _hasKeepWithPrevious = value;
         }
      }

      string _colsep;

      ///
      /// <summary>
      /// This corresponds to attribute 'colsep'
      /// </summary>
      public string Colsep
      {
         get
         {
            return _colsep;
         }

         set
         {
            // Colsep and Rowsep share the same separator check; a failing value is reported and
            // then stored anyway.
            if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Colsep", value, null));
            }

            _colsep = value;
         }
      }

      /// <summary>
      /// Same optional-value pattern as Break.
      /// </summary>
      FloatEnum _float;
      bool _hasFloat;

      ///
      /// <summary>
      /// This corresponds to attribute 'float'
      /// </summary>
      public FloatEnum Float
      {
         get
         {
            if (!HasFloat)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'Table.Float' failed. A value must be assigned first.");
            }

            return _float;
         }

         set
         {
            _float = value;
            HasFloat = true;
         }
      }

      ///
      /// <summary>
      /// Checks whether a value for the property 'Float' has been set.
      /// </summary>
      public bool HasFloat
      {
         get
         {
            return _hasFloat;
         }

         set
         {
            _hasFloat = value;
         }
      }

      /// <summary>
      /// Same optional-value pattern as Break.
      /// </summary>
      FrameEnum _frame;
      bool _hasFrame;

      ///
      /// <summary>
      /// This corresponds to attribute 'frame'
      /// </summary>
      public FrameEnum Frame
      {
         get
         {
            if (!HasFrame)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'Table.Frame' failed. A value must be assigned first.");
            }

            return _frame;
         }

         set
         {
            _frame = value;
            HasFrame = true;
         }
      }

      ///
      /// <summary>
      /// Checks whether a value for the property 'Frame' has been set.
      /// </summary>
      public bool HasFrame
      {
         get
         {
            return _hasFrame;
         }

         set
         {
            _hasFrame = value;
         }
      }

      /// <summary>
      /// HelpEntry, Pgwide and Tabstyle are plain strings with no check; null leaves the attribute
      /// out of the XML.
      /// </summary>
      string _helpEntry;

      ///
      /// <summary>
      /// This corresponds to attribute 'help-entry'
      /// </summary>
      public string HelpEntry
      {
         get
         {
            return _helpEntry;
         }

         set
         {
            _helpEntry = value;
         }
      }

      /// <summary>
      /// Same optional-value pattern as Break.
      /// </summary>
      OrientEnum _orient;
      bool _hasOrient;

      ///
      /// <summary>
      /// This corresponds to attribute 'orient'
      /// </summary>
      public OrientEnum Orient
      {
         get
         {
            if (!HasOrient)
            {
               throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'Table.Orient' failed. A value must be assigned first.");
            }

            return _orient;
         }

         set
         {
            _orient = value;
            HasOrient = true;
         }
      }

      ///
      /// <summary>
      /// Checks whether a value for the property 'Orient' has been set.
      /// </summary>
      public bool HasOrient
      {
         get
         {
            return _hasOrient;
         }

         set
         {
            _hasOrient = value;
         }
      }

      string _pgwide;

      ///
      /// <summary>
      /// This corresponds to attribute 'pgwide'
      /// </summary>
      public string Pgwide
      {
         get
         {
            return _pgwide;
         }

         set
         {
            _pgwide = value;
         }
      }

      string _rowsep;

      ///
      /// <summary>
      /// This corresponds to attribute 'rowsep'
      /// </summary>
      public string Rowsep
      {
         get
         {
            return _rowsep;
         }

         set
         {
            if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Rowsep", value, null));
            }

            _rowsep = value;
         }
      }

      string _tabstyle;

      ///
      /// <summary>
      /// This corresponds to attribute 'tabstyle'
      /// </summary>
      public string Tabstyle
      {
         get
         {
            return _tabstyle;
         }

         set
         {
            _tabstyle = value;
         }
      }

      ICaption _tableCaption;

      ///
      /// <summary>
      /// This corresponds to association 'tableCaption'. No multiplicity is specified so assumed 0..1
      /// </summary>
      public ICaption TableCaption
      {
         get
         {
            return _tableCaption;
         }

         set
         {
            // The new caption is reparented to this table. Assigning null or another caption only
            // drops the old reference, and the old caption's ParentElement is left as it was.
            _tableCaption = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      ITgroupCollection _tgroups;

      ///
      /// <summary>
      /// This corresponds to association 'tgroups'. * denotes an unlimited upper bound.
      /// The ordering is defined to be ordered.
      /// </summary>
      public ITgroupCollection Tgroups
      {
         get
         {
            // Created on first read, so Tgroups never returns null. Even a read of Count allocates
            // the collection, which gets this table as its owner.
            if (_tgroups == null)
            {
               _tgroups = new TgroupCollection(this);
            }

            return _tgroups;
         }
      }

      IVariationPoint _variationPoint;

      ///
      /// <summary>
      /// This corresponds to association 'variationPoint'. No multiplicity is specified so assumed 0..1
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }

         set
         {
            // Reparents the new variation point as the caption setter does; the old one keeps its
            // ParentElement.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Looks up a direct child by short name: caption first, then the tgroups, then whatever the
      /// variation point's own indexer finds. The first match wins. For example, if the caption and
      /// a tgroup are both named "T1", the caption is returned. Null means no match.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            if (TableCaption != null && TableCaption.ShortName == shortName) return TableCaption;
            // A null result from the collection indexer falls through to the variation point
            // check.
            IAutosarReferrableObject res = this.Tgroups[shortName];
            if (res != null) return res;
            if (this.VariationPoint != null)
            {
               res = this.VariationPoint[shortName];
               if (res != null) return res;
            }

            return null;
         }
      }

      #endregion

      ///
      /// <summary>
      /// Creates a new object of type Caption
      /// and assigns it to the property 'TableCaption'.
      /// </summary>
      public ICaption CreateTableCaption()
      {
         // The factory builds the caption with no parent, and the TableCaption setter then makes
         // this table its parent. Any existing caption is replaced.
         TableCaption = V4xxMain.Factory.CreateCaption(null);
         return TableCaption;
      }

      ///
      /// <summary>
      /// Creates a new object of type VariationPoint
      /// and assigns it to the property 'VariationPoint'.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point; the property setter sets the parent.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #region Visitor

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted table is skipped together with all of its children.
         if (IsDeleted) return;
         visitor.Visit<Table>(this, role);
         // Children are visited one level deeper. Each child is visited only while CurrentLevel is
         // at most MaxLevel. For example, with MaxLevel 0 the table itself is visited, the level
         // becomes 1, and no child is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && TableCaption != null) TableCaption.AcceptVisitor(visitor, "TableCaption");
         // The collection is handed to the visitor as a whole with role "Tgroups", and only when
         // it holds at least one tgroup.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Tgroups.Count > 0) this.Tgroups.AcceptVisitor(visitor, "Tgroups");
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

         // Restores the level so the next sibling of this table is counted at the table's own
         // depth.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Type Descriptor

      /// <summary>
      /// Built once on first access to TypeDescriptor and then cached for all Table instances.
      /// </summary>
      static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(Table));
               _typeDescriptor.XsdName = @"TABLE";
               _typeDescriptor.QualifiedName = @"Table";
               _typeDescriptor.Description = @"This class implements an exchange table according to OASIS Technical Resolution TR 9503:1995. http://www.oasis-open.org/specs/a503.htm";
               // Links to the base descriptor so the properties inherited from AutosarObject are
               // described there and not repeated here.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Property descriptors are taken by name from the helper descriptors of the
               // interfaces that declare them. They are listed in the same order in which the
               // attributes and elements are written to XML.
               _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors[@"Si"]);
               _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors[@"View"]);
               _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors[@"Break"]);
               _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors[@"KeepWithPrevious"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Colsep"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Float"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Frame"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"HelpEntry"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Orient"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Pgwide"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Rowsep"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Tabstyle"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"TableCaption"]);
               _typeDescriptor.PropertyDescriptors.Add(ITableHelper.TypeDescriptor.PropertyDescriptors[@"Tgroups"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
            }

            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Properties and Roles

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance; only names it did not find are checked here.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found) return result;

         if (propertyName == @"Si")
         {
            // found is set for every known name even when the value returned is null, so a caller
            // can tell "known but empty" apart from "unknown".
            found = true;
            return this.Si;
         }
         if (propertyName == @"View")
         {
            found = true;
             return this.View;
         }
         if (propertyName == @"Break")
         {
            found = true;
            // An unset optional enum returns null here instead of throwing as the typed getter
            // does; a set value is returned boxed.
            if (this.HasBreak)
            {
               return this.Break;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == @"KeepWithPrevious")
         {
            found = true;
            if (this.HasKeepWithPrevious)
            {
               return this.KeepWithPrevious;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == @"Colsep")
         {
            found = true;
             return this.Colsep;
         }
         if (propertyName == @"Float")
         {
            found = true;
            if (this.HasFloat)
            {
               return this.Float;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == @"Frame")
         {
            found = true;
            if (this.HasFrame)
            {
               return this.Frame;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == @"HelpEntry")
         {
            found = true;
             return this.HelpEntry;
         }
         if (propertyName == @"Orient")
         {
            found = true;
            if (this.HasOrient)
            {
               return this.Orient;
            }
            else
            {
               return null;
            }
         }
         if (propertyName == @"Pgwide")
         {
            found = true;
             return this.Pgwide;
         }
         if (propertyName == @"Rowsep")
         {
            found = true;
             return this.Rowsep;
         }
         if (propertyName == @"Tabstyle")
         {
            found = true;
             return this.Tabstyle;
         }
         if (propertyName == @"TableCaption")
         {
            found = true;
            return this.TableCaption;
         }
         if (propertyName == @"Tgroups")
         {
            found = true;
            return this.Tgroups;
         }
         if (propertyName == @"VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }

         // An unknown name returns null with found false.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles its own names first; true means the name was consumed.
         if (base.SetPropertyValue(propertyName, value)) return true;

         if (propertyName == @"Si")
         {
            // The value is converted with as, so a value that is not a string becomes null and
            // clears the attribute.
            this.Si = value as string;
            return true;
         }
         if (propertyName == @"View")
         {
            this.View = value as string;
            return true;
         }
         if (propertyName == @"Break")
         {
            // Null clears the has-flag, which is the by-name way to unset the property. A non-null
            // value that cannot be unboxed to ChapterEnumBreak, such as a string, throws
            // InvalidCastException.
            if (value == null)
            {
               this.HasBreak = false;
            }
            else
            {
               this.Break = (ChapterEnumBreak)value;
            }

            return true;
         }
         if (propertyName == @"KeepWithPrevious")
         {
            if (value == null)
            {
               this.HasKeepWithPrevious = false;
            }
            else
            {
               this.KeepWithPrevious = (KeepWithPreviousEnum)value;
            }

            return true;
         }
         if (propertyName == @"Colsep")
         {
            this.Colsep = value as string;
            return true;
         }
         if (propertyName == @"Float")
         {
            if (value == null)
            {
               this.HasFloat = false;
            }
            else
            {
               this.Float = (FloatEnum)value;
            }

            return true;
         }
         if (propertyName == @"Frame")
         {
            if (value == null)
            {
               this.HasFrame = false;
            }
            else
            {
               this.Frame = (FrameEnum)value;
            }

            return true;
         }
         if (propertyName == @"HelpEntry")
         {
            this.HelpEntry = value as string;
            return true;
         }
         if (propertyName == @"Orient")
         {
            if (value == null)
            {
               this.HasOrient = false;
            }
            else
            {
               this.Orient = (OrientEnum)value;
            }

            return true;
         }
         if (propertyName == @"Pgwide")
         {
            this.Pgwide = value as string;
            return true;
         }
         if (propertyName == @"Rowsep")
         {
            this.Rowsep = value as string;
            return true;
         }
         if (propertyName == @"Tabstyle")
         {
            this.Tabstyle = value as string;
            return true;
         }
         if (propertyName == @"TableCaption")
         {
            // A value that is not an ICaption becomes null and removes the caption reference. A
            // caption goes through the setter and so is reparented.
            this.TableCaption = value as ICaption;
            return true;
         }
         if (propertyName == @"Tgroups")
         {
            // The old contents are cleared first, then each item is added in enumeration order. If
            // the value is not an IEnumerable of ITgroup, as gives null, and GetEnumerator throws
            // after the collection has already been emptied.
            this.Tgroups.Clear();
            IEnumerator<ITgroup> enumerator = (value as IEnumerable<ITgroup>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               ITgroup endValue = enumerator.Current;
               this.Tgroups.Add(endValue);
            }

            return true;
         }
         if (propertyName == @"VariationPoint")
         {
            this.VariationPoint = value as IVariationPoint;
            return true;
         }

         // False tells the caller the name belongs neither to the base class nor to this class.
         return false;
      }

      #endregion

      #region Children

      ///
      /// <summary>
      /// This method deletes the given child from the aggregations of the object. If the given
      /// child is not aggregated by the object the method throws the exception
      /// System.ArgumentOutOfRangeException.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child first clears its own children, then it is flagged IsDeleted, which makes
            // AcceptVisitor skip it. Both steps happen before membership is checked, so an object
            // that is not a child is also cleared and flagged before the exception below.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || TableCaption == objectToBeDeleted)
         {
            TableCaption = null;
            if (objectToBeDeleted != null) return;
         }

         // The cast gives null for an object that is not a tgroup, so Contains is asked about null
         // in that case.
         if (objectToBeDeleted == null || this.Tgroups.Contains(objectToBeDeleted as ITgroup))
         {
            // For a null argument the collection's DeleteChild receives null as well, which passes
            // the delete-all request down.
            this.Tgroups.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            // Always returns for null. A non-null object reaches this return only when it is the
            // variation point.
            return;
         }

         // Reached only by a non-null object that matches none of the three child slots.
         throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
      }

      #endregion

      #region XML Stuff

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         // Base attributes come first. Strings are written only when non-null, so an empty string
         // is still written as an empty attribute. Optional enums are written only when their
         // has-flag is set.
         base.WriteAttributesAsXml(xmlWriter);

         if (this.Si != null)
         {
            xmlWriter.WriteStartAttribute(@"SI");
            xmlWriter.WriteString(this.Si);
            xmlWriter.WriteEndAttribute();
         }

         if (this.View != null)
         {
            xmlWriter.WriteStartAttribute(@"VIEW");
            xmlWriter.WriteString(this.View);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasBreak)
         {
            xmlWriter.WriteStartAttribute(@"BREAK");
            // Enum member names are written with underscores turned into hyphens, so a member X_Y
            // becomes "X-Y"; the reader turns them back before parsing.
            xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute(@"KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.Colsep != null)
         {
            xmlWriter.WriteStartAttribute(@"COLSEP");
            xmlWriter.WriteString(this.Colsep);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasFloat)
         {
            xmlWriter.WriteStartAttribute(@"FLOAT");
            xmlWriter.WriteString(this.Float.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasFrame)
         {
            xmlWriter.WriteStartAttribute(@"FRAME");
            // Frame and Orient names are written unchanged, and their readers also skip the hyphen
            // swap, so the values round-trip.
            xmlWriter.WriteString(this.Frame.ToString());
            xmlWriter.WriteEndAttribute();
         }

         if (this.HelpEntry != null)
         {
            xmlWriter.WriteStartAttribute(@"HELP-ENTRY");
            xmlWriter.WriteString(this.HelpEntry);
            xmlWriter.WriteEndAttribute();
         }

         if (this.HasOrient)
         {
            xmlWriter.WriteStartAttribute(@"ORIENT");
            xmlWriter.WriteString(this.Orient.ToString());
            xmlWriter.WriteEndAttribute();
         }

         if (this.Pgwide != null)
         {
            xmlWriter.WriteStartAttribute(@"PGWIDE");
            xmlWriter.WriteString(this.Pgwide);
            xmlWriter.WriteEndAttribute();
         }

         if (this.Rowsep != null)
         {
            xmlWriter.WriteStartAttribute(@"ROWSEP");
            xmlWriter.WriteString(this.Rowsep);
            xmlWriter.WriteEndAttribute();
         }

         if (this.Tabstyle != null)
         {
            xmlWriter.WriteStartAttribute(@"TABSTYLE");
            xmlWriter.WriteString(this.Tabstyle);
            xmlWriter.WriteEndAttribute();
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Child elements are written in the fixed order caption, tgroups, variation point;
         // ReadElementsFromXml accepts them only in that order. Each child writes only its content
         // inside a wrapper element in the AUTOSAR namespace.
         base.WriteElementsAsXml(xmlWriter);
         if (this.TableCaption != null)
         {
            xmlWriter.WriteStartElement(@"TABLE-CAPTION", XmlFormatHelpers.ArNamespaceUrl);
            this.TableCaption.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.Tgroups.Count > 0)
         {
            // foreach casts each item to the Tgroup class, so an ITgroup implemented by another
            // class throws InvalidCastException here.
            foreach (Tgroup item in this.Tgroups)
            {
               xmlWriter.WriteStartElement(@"TGROUP", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }

         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // Called once for each attribute with the reader placed on it. Each matching branch reads
         // the value and returns, and an unknown name is ignored.
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == @"SI")
         {
            this.Si = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"VIEW")
         {
            this.View = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"BREAK")
         {
            ChapterEnumBreak value;
            // Hyphens are turned back into underscores before parsing. When parsing fails the
            // property keeps its earlier state, because Break is assigned only on success.
            if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace(@"-", "_"), out value, this, @"Break"))
            {
               this.Break = value;
            }

            return;
         }

         if (xmlReader.LocalName == @"KEEP-WITH-PREVIOUS")
         {
            KeepWithPreviousEnum value;
            if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace(@"-", "_"), out value, this, @"KeepWithPrevious"))
            {
               this.KeepWithPrevious = value;
            }

            return;
         }

         if (xmlReader.LocalName == @"COLSEP")
         {
            this.Colsep = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"FLOAT")
         {
            FloatEnum value;
            if (XmlFormatUtilities.TryParseEnum<FloatEnum>(xmlReader.ReadContentAsString().Replace(@"-", "_"), out value, this, @"Float"))
            {
               this.Float = value;
            }

            return;
         }

         if (xmlReader.LocalName == @"FRAME")
         {
            FrameEnum value;
            // No hyphen swap, matching how WriteAttributesAsXml writes FRAME.
            if (XmlFormatUtilities.TryParseEnum<FrameEnum>(xmlReader.ReadContentAsString(), out value, this, @"Frame"))
            {
               this.Frame = value;
            }

            return;
         }

         if (xmlReader.LocalName == @"HELP-ENTRY")
         {
            this.HelpEntry = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"ORIENT")
         {
            OrientEnum value;
            // No hyphen swap, matching how WriteAttributesAsXml writes ORIENT.
            if (XmlFormatUtilities.TryParseEnum<OrientEnum>(xmlReader.ReadContentAsString(), out value, this, @"Orient"))
            {
               this.Orient = value;
            }

            return;
         }

         if (xmlReader.LocalName == @"PGWIDE")
         {
            this.Pgwide = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"ROWSEP")
         {
            this.Rowsep = xmlReader.ReadContentAsString();
            return;
         }

         if (xmlReader.LocalName == @"TABSTYLE")
         {
            this.Tabstyle = xmlReader.ReadContentAsString();
            return;
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base elements the reader is on the next child. The order read is an optional
         // caption, any number of adjacent TGROUP elements, then an optional variation point.
         // After each child reads itself, Read moves past it to the next sibling. For example,
         // TGROUP, TGROUP, VARIATION-POINT gives two tgroups and then a variation point.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == @"TABLE-CAPTION")
            {
               // CreateTableCaption has already assigned the caption, so this assignment sets the
               // same object again.
               this.TableCaption = CreateTableCaption();
               this.TableCaption.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }

         while (xmlReader.NodeType == XmlNodeType.Element)
         {
            // The loop stops at the first element that is not a TGROUP and leaves the reader on it
            // for the variation point check.
            if (xmlReader.LocalName != @"TGROUP") break;
            // AddNew creates a tgroup and appends it to the collection, and the new tgroup then
            // reads its own content.
            this.Tgroups.AddNew().ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            // An element with any other name is left unread here, and this table does not consume
            // it.
            if (xmlReader.LocalName == @"VARIATION-POINT")
            {
               this.VariationPoint = CreateVariationPoint();
               this.VariationPoint.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
      }

      #endregion
   }
}
