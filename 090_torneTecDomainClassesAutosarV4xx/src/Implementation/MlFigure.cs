/*
 * Holds one embedded figure in an AUTOSAR document model: string attributes (Si, View, HelpEntry),
 * optional enum attributes (Break, KeepWithPrevious, Frame, Pgwide) each paired with a Has flag,
 * and child objects (caption, a graphics collection, verbatim text, variation point). Each child
 * setter makes the new child point back to this object through ParentElement. Callers can reach
 * the same data by property name through GetPropertyValue and SetPropertyValue, or serialize it
 * with the XML write and read pairs, which agree on attribute spelling and element order.
 * AcceptVisitor walks the children under a depth limit, and DeleteChild detaches one child or all
 * of them. The static TypeDescriptor is built on first use and shared by all instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <preliminary/>
   /// <summary>
   /// Implementation of 'MlFigure'.
   /// Description: This metaclass represents the ability to embed a figure.
   /// Atp.Status=valid.
   /// Base types: <see cref="IAutosarObject"/> <see cref="IMlFigure"/> <see cref="IPaginateable"/> <see cref="IDocumentViewSelectable"/> <see cref="IHasVariationPoint"/>.
   /// </summary>
   public class MlFigure : AutosarObject, IAutosarObject, IDocumentViewSelectable, IPaginateable, IMlFigure, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
   {
      #region Fields

      private string _si;
      
      private string _view;
      
      /// <summary>
      /// Holds the Break value, but it counts only while _hasBreak is true; otherwise the Break
      /// getter throws and serialization skips it.
      /// </summary>
      private ChapterEnumBreak _break;
      
      /// <summary>
      /// Presence flag for _break; the Break setter sets it, and SetPropertyValue(null) clears it.
      /// </summary>
      private bool _hasBreak;
      
      private KeepWithPreviousEnum _keepWithPrevious;
      
      private bool _hasKeepWithPrevious;
      
      private FrameEnum _frame;
      
      private bool _hasFrame;
      
      private string _helpEntry;
      
      private PgwideEnum _pgwide;
      
      private bool _hasPgwide;
      
      /// <summary>
      /// Owned child; the FigureCaption setter sets its ParentElement to this object.
      /// </summary>
      private ICaption _figureCaption;
      
      /// <summary>
      /// Stays null until the LGraphics getter first creates it. That creation also happens as a
      /// side effect of Count checks in AcceptVisitor, WriteElementsAsXml and DeleteChild.
      /// </summary>
      private ILGraphicCollection _lGraphics;
      
      private IMultiLanguageVerbatim _verbatim;
      
      private IVariationPoint _variationPoint;
      
      /// <summary>
      /// Shared by every MlFigure instance; it is filled once by the TypeDescriptor getter.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      #endregion

      #region Constructors

      /// <summary>
      /// Ctor.
      /// </summary>
      public MlFigure()
      {
      }

      /// <summary>
      /// Signatur distinguishing Ctor.
      /// </summary>
      /// <param name="parent">This parameter indicates the parent of the new object an must not be null.</param>
      public MlFigure(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region IMlFigure Members

      /// <summary>
      /// Gets/sets the type of the Si.
      /// </summary>
      public string Si
      {
         get
         {
            return _si;
         }
         set
         {
            // Unlike View, Si is stored with no pattern check, so any string, including null, is
            // accepted.
            _si = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the View.
      /// </summary>
      public string View
      {
         get
         {
            return _view;
         }
         set
         {
            // A failed token check only submits a message to the validator; the value is still
            // stored below, so an invalid View stays on the object. The message path is the
            // nearest referrable ancestor's ElementPath plus "/.../". With no such ancestor, the
            // null-conditional gives null, which concatenates as empty, so the path is just
            // "/.../".
            if (false == DomainClassHelpers.CheckViewTokensFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
            }
               _view = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the Break.
      /// </summary>
      public ChapterEnumBreak Break
      {
         get
         {
            // Reading an unset optional value throws instead of returning a default.
            // GetPropertyValue and WriteAttributesAsXml therefore test HasBreak before they read
            // it.
            if (!this.HasBreak)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Break' failed. A value must be assigned first.");
            }
            return _break;
         }
         set
         {
            _break = value;
            // Assigning any value, including the enum's default, marks Break as present. Clearing
            // is done only through HasBreak = false, which leaves the old _break in place but
            // unreachable through the getter.
            this.HasBreak = true;
         }
      }
      
      /// <summary>
      /// Gets/sets whether the optional property Break is set or not.
      /// </summary>
      public bool HasBreak
      {
         get
         {
            return _hasBreak;
         }
         set
         {
            // Setting the flag to true without assigning Break makes the getter return whatever
            // _break last held, which starts as the enum's default value.
            _hasBreak = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the KeepWithPrevious.
      /// </summary>
      public KeepWithPreviousEnum KeepWithPrevious
      {
         get
         {
            // Same guard as Break: callers must check HasKeepWithPrevious first.
            if (!this.HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.KeepWithPrevious' failed. A value must be assigned first.");
            }
            return _keepWithPrevious;
         }
         set
         {
            _keepWithPrevious = value;
            // Any assignment marks the value present; clearing goes through HasKeepWithPrevious =
            // false.
            this.HasKeepWithPrevious = true;
         }
      }
      
      /// <summary>
      /// Gets/sets whether the optional property KeepWithPrevious is set or not.
      /// </summary>
      public bool HasKeepWithPrevious
      {
         get
         {
            return _hasKeepWithPrevious;
         }
         set
         {
            // Setting true directly exposes the last stored _keepWithPrevious, initially the enum
            // default.
            _hasKeepWithPrevious = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the Frame.
      /// </summary>
      public FrameEnum Frame
      {
         get
         {
            // Throws until a value is assigned or HasFrame is set to true.
            if (!this.HasFrame)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Frame' failed. A value must be assigned first.");
            }
            return _frame;
         }
         set
         {
            _frame = value;
            // Marks Frame present so that WriteAttributesAsXml emits the FRAME attribute.
            this.HasFrame = true;
         }
      }
      
      /// <summary>
      /// Gets/sets whether the optional property Frame is set or not.
      /// </summary>
      public bool HasFrame
      {
         get
         {
            return _hasFrame;
         }
         set
         {
            // Turning this off hides Frame from the getter, from GetPropertyValue and from XML
            // output without resetting _frame.
            _hasFrame = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the HelpEntry.
      /// </summary>
      public string HelpEntry
      {
         get
         {
            return _helpEntry;
         }
         set
         {
            // Stored unchecked; null means the HELP-ENTRY attribute is omitted on write.
            _helpEntry = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the Pgwide.
      /// </summary>
      public PgwideEnum Pgwide
      {
         get
         {
            // Throws until a value is assigned or HasPgwide is set to true.
            if (!this.HasPgwide)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'MlFigure.Pgwide' failed. A value must be assigned first.");
            }
            return _pgwide;
         }
         set
         {
            _pgwide = value;
            // Marks Pgwide present so that the PGWIDE attribute is written.
            this.HasPgwide = true;
         }
      }
      
      /// <summary>
      /// Gets/sets whether the optional property Pgwide is set or not.
      /// </summary>
      public bool HasPgwide
      {
         get
         {
            return _hasPgwide;
         }
         set
         {
            // Clearing the flag suppresses Pgwide everywhere while keeping the stored _pgwide.
            _hasPgwide = value;
         }
      }
      
      /// <summary>
      /// Gets/sets the type of the FigureCaption.
      /// </summary>
      public ICaption FigureCaption
      {
         get
         {
            return _figureCaption;
         }
         set
         {
            _figureCaption = value;
            // Only the incoming caption is re-parented. Assigning null empties the slot and leaves
            // the previous caption object as it was.
            if (value != null)
            {
               value.ParentElement = this;
            }

         }
      }

      /// <summary>
      /// Gets the type of the LGraphics.
      /// </summary>
      public ILGraphicCollection LGraphics
      {
         get
         {
            // The collection is created on first access and bound to this object as owner. Later
            // reads return the same instance, so it is never null.
            if (_lGraphics == null)
            {
               _lGraphics = new LGraphicCollection(this);
            }
            return _lGraphics;
         }
      }

      /// <summary>
      /// Gets/sets the type of the Verbatim.
      /// </summary>
      public IMultiLanguageVerbatim Verbatim
      {
         get
         {
            return _verbatim;
         }
         set
         {
            _verbatim = value;
            if (value != null)
            {
               // Same re-parenting rule as FigureCaption: only a non-null new value gets this
               // object as parent.
               value.ParentElement = this;
            }

         }
      }

      /// <summary>
      /// Gets/sets the type of the VariationPoint.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // Only a non-null variation point is re-parented; null just empties the slot.
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region IAutosarReferrable Members

      /// <summary>
      /// Overrides the indexer [string shortName].
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Lookup order is the caption, matched on its own ShortName, then a search delegated
            // into Verbatim, then into VariationPoint. The first non-null hit wins. LGraphics is
            // not searched, and null means no match.
            if (FigureCaption != null && FigureCaption.ShortName == shortName)
            {
               return (FigureCaption);
            }
            if (Verbatim != null)
            {
               IAutosarReferrableObject arObj = Verbatim[shortName];
               if (arObj != null)
               {
                  return (arObj);
               }
            }
            if (VariationPoint != null)
            {
               IAutosarReferrableObject arObj = VariationPoint[shortName];
               if (arObj != null)
               {
                  return (arObj);
               }
            }
            return null;
         }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Creates the FigureCaption.
      /// </summary>
      public ICaption CreateFigureCaption()
      {
         // The factory is given a null parent. The parent link is set afterwards by the
         // FigureCaption setter, and any existing caption is replaced.
         FigureCaption = V4xxMain.Factory.CreateCaption(null);
         return FigureCaption;
      }

      /// <summary>
      /// Creates the Verbatim.
      /// </summary>
      public IMultiLanguageVerbatim CreateVerbatim()
      {
         // Replaces any existing Verbatim; the setter re-parents the new instance to this object.
         Verbatim = V4xxMain.Factory.CreateMultiLanguageVerbatim();
         return Verbatim;
      }

      /// <summary>
      /// Creates the VariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing VariationPoint; the setter re-parents the new instance to this
         // object.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      #endregion

      #region Visitor support

      /// <summary>Accept method for the visitor pattern (see gang-of-four).</summary>
      /// <param name="visitor">Visiting object.</param>
      /// <param name="role">Passed role/property name in parent class.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted figure is skipped together with its whole subtree, and the visitor is not
         // called for it.
         if (IsDeleted) return;
         visitor.Visit(this, role);

         // The level is raised before the children are visited, so MaxLevel limits their depth.
         // For example, entering with CurrentLevel 0 and MaxLevel 0 makes it 1, so no child is
         // visited.
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FigureCaption != null))
         {
            FigureCaption.AcceptVisitor(visitor, "FigureCaption");
         }
         // Reading LGraphics.Count creates the empty collection if it did not exist yet.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LGraphics.Count > 0))
         {
            LGraphics.AcceptVisitor(visitor, "LGraphics");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Verbatim != null))
         {
            Verbatim.AcceptVisitor(visitor, "Verbatim");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // Restoring the level lets the parent's next sibling be visited at the same depth as this
         // figure.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Type descriptor

      ///<summary>
      ///Gets the descriptor for this type.
      ///</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in the static field; later calls return the
            // same descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(MlFigure));
               _typeDescriptor.XsdName = "ML-FIGURE";
               _typeDescriptor.QualifiedName = "MlFigure";
               _typeDescriptor.Description = "This metaclass represents the ability to embed a figure.";
               // Linking the base descriptor lets descriptor lookups also reach properties
               // inherited from AutosarObject.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMlFigureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are reused from the interface helpers rather than
               // created here. They are added in the order the XML methods use: attributes Si
               // through Pgwide, then the child elements.
               _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
               _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
               _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
               _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["Frame"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["HelpEntry"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["Pgwide"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["FigureCaption"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["LGraphics"]);
               _typeDescriptor.PropertyDescriptors.Add(IMlFigureHelper.TypeDescriptor.PropertyDescriptors["Verbatim"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the type descriptor for this instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      
      /// <summary>
      /// Gets the value of the property identified by the given string propertyName.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties are resolved first; only names the base does not know fall
         // through to the checks below.
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return retVal;
         }
         if (propertyName == "Si")
         {
            found = true;
            return Si;
         }
         if (propertyName == "View")
         {
            found = true;
            return View;
         }
         if (propertyName == "Break")
         {
            found = true;
            // Optional enums come back boxed when set and as null when unset, so the throwing
            // getter is never reached from here.
            return this.HasBreak ? (object)Break : null;
         }
         if (propertyName == "KeepWithPrevious")
         {
            found = true;
            return this.HasKeepWithPrevious ? (object)KeepWithPrevious : null;
         }
         if (propertyName == "Frame")
         {
            found = true;
            return this.HasFrame ? (object)Frame : null;
         }
         if (propertyName == "HelpEntry")
         {
            found = true;
            return HelpEntry;
         }
         if (propertyName == "Pgwide")
         {
            found = true;
            return this.HasPgwide ? (object)Pgwide : null;
         }
         if (propertyName == "FigureCaption")
         {
            found = true;
            return FigureCaption;
         }
         if (propertyName == "LGraphics")
         {
            found = true;
            // Returns the live collection, creating it if needed, not a copy.
            return LGraphics;
         }
         if (propertyName == "Verbatim")
         {
            found = true;
            return Verbatim;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         // found = false with a null result tells the caller the name is unknown; a found property
         // can still return null.
         found = false;
         return null;
      }
      
      /// <summary>
      /// Sets the value of the property identified by the given string propertyName.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance; a true result means it already handled the name.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Si")
         {
            // The as cast turns a non-string value into null silently, which clears Si.
            Si = value as string;
            return true;
         }
         if (propertyName == "View")
         {
            View = value as string;
            return true;
         }
         if (propertyName == "Break")
         {
            // Null marks Break as absent without changing the stored enum, which mirrors
            // GetPropertyValue returning null for an unset value.
            if (value == null)
            {
               this.HasBreak = false;
               return true;
            }
            else
            {
               // A non-null value must unbox to ChapterEnumBreak, otherwise the cast throws.
               Break = (ChapterEnumBreak)value;
               return true;

            }
         }
         if (propertyName == "KeepWithPrevious")
         {
            if (value == null)
            {
               // Null clears only the presence flag.
               this.HasKeepWithPrevious = false;
               return true;
            }
            else
            {
               // A non-null value must unbox to KeepWithPreviousEnum, otherwise the cast throws.
               KeepWithPrevious = (KeepWithPreviousEnum)value;
               return true;

            }
         }
         if (propertyName == "Frame")
         {
            if (value == null)
            {
               // Null clears only the presence flag.
               this.HasFrame = false;
               return true;
            }
            else
            {
               // A non-null value must unbox to FrameEnum, otherwise the cast throws.
               Frame = (FrameEnum)value;
               return true;

            }
         }
         if (propertyName == "HelpEntry")
         {
            // A non-string value becomes null through the as cast.
            HelpEntry = value as string;
            return true;
         }
         if (propertyName == "Pgwide")
         {
            if (value == null)
            {
               // Null clears only the presence flag.
               this.HasPgwide = false;
               return true;
            }
            else
            {
               // A non-null value must unbox to PgwideEnum, otherwise the cast throws.
               Pgwide = (PgwideEnum)value;
               return true;

            }
         }
         if (propertyName == "FigureCaption")
         {
            // A value that is not an ICaption becomes null and empties the caption slot.
            FigureCaption = value as ICaption;
            return true;
         }
         if (propertyName == "LGraphics")
         {
            // The existing collection is cleared and refilled, not replaced, so its owner binding
            // is kept. The value must be a non-null IEnumerable<ILGraphic>, because foreach over
            // the null produced by the as cast throws NullReferenceException.
            LGraphics.Clear();
            foreach (ILGraphic item in (value as IEnumerable<ILGraphic>))
            {
               LGraphics.Add(item);
            }
            return true;
         }
         if (propertyName == "Verbatim")
         {
            Verbatim = value as IMultiLanguageVerbatim;
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = value as IVariationPoint;
            return true;
         }
         // False tells the caller that neither this class nor its base knows the name.
         return false;
      }
      
      /// <summary>
      /// Deletes the child object passed in 'objectToBeDeleted'.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null target first has all its own children deleted through the null argument, and
         // is then flagged as deleted. Both happen before the code checks which slot holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         
         // A null target means "delete everything": each slot below is cleared in turn with no
         // early return. A matching target clears only its own slot and returns.
         if (objectToBeDeleted == null || FigureCaption == objectToBeDeleted)
         {
            FigureCaption = null;
            if (objectToBeDeleted != null) return;
         }
         // The LGraphics getter may create the collection here. The collection's DeleteChild
         // receives null to clear all graphics, or the specific graphic.
         if (objectToBeDeleted == null || LGraphics.Contains(objectToBeDeleted as ILGraphic))
         {
            LGraphics.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Verbatim == objectToBeDeleted)
         {
            Verbatim = null;
            if (objectToBeDeleted != null) return;
         }
         // This is the last slot checked. A non-null target that matched none of the earlier slots
         // reaches the else branch and throws.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      
      /// <summary>
      /// Writes the object as xml attribute.
      /// </summary>
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         // The base attributes are written first. Strings are written only when non-null, and
         // enums only when their Has flag is set.
         base.WriteAttributesAsXml(xmlWriter);
         if (Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(Si);
            xmlWriter.WriteEndAttribute();
         }
         if (View != null)
         {
            xmlWriter.WriteStartAttribute("VIEW");
            xmlWriter.WriteString(View);
            xmlWriter.WriteEndAttribute();
         }
         if (this.HasBreak)
         {
            xmlWriter.WriteStartAttribute("BREAK");
            // Underscores in the enum name become hyphens; for example, a member named A_B is
            // written as "A-B". ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         if (this.HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
         if (this.HasFrame)
         {
            xmlWriter.WriteStartAttribute("FRAME");
            // Frame is written with its plain enum name and no character replacement, which
            // matches the FRAME branch on read.
            xmlWriter.WriteString(Frame.ToString());
            xmlWriter.WriteEndAttribute();
         }
         if (HelpEntry != null)
         {
            xmlWriter.WriteStartAttribute("HELP-ENTRY");
            xmlWriter.WriteString(HelpEntry);
            xmlWriter.WriteEndAttribute();
         }
         if (this.HasPgwide)
         {
            xmlWriter.WriteStartAttribute("PGWIDE");
            // Same underscore-to-hyphen mapping as BREAK.
            xmlWriter.WriteString(Pgwide.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
         }
      }
      
      /// <summary>
      /// Writes the object as xml element.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The child elements are written in a fixed order: caption, graphics, verbatim, variation
         // point. ReadElementsFromXml expects exactly this order.
         base.WriteElementsAsXml(xmlWriter);
         if (FigureCaption != null)
         {
            xmlWriter.WriteStartElement("FIGURE-CAPTION", XmlFormatHelpers.ArNamespaceUrl);
            FigureCaption.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (LGraphics.Count > 0)
         {
            // The foreach loop casts each item to the concrete LGraphic class, so an item of
            // another ILGraphic implementation would throw InvalidCastException.
            foreach (LGraphic item in LGraphics)
            {
               xmlWriter.WriteStartElement("L-GRAPHIC", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
         if (Verbatim != null)
         {
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
            Verbatim.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Reads the composite element's attributes in XML format from the given XmlReader positioned at the composite element's start.
      /// </summary>
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // The reader is expected to sit on a single attribute. Each branch reads its content and
         // returns, and attribute names not listed here are left to the base call.
         base.ReadAttributesFromXml(xmlReader);
         if (xmlReader.LocalName == "SI")
         {
            Si = xmlReader.ReadContentAsString();
            return;
         }
         else if (xmlReader.LocalName == "VIEW")
         {
            View = xmlReader.ReadContentAsString();
            return;
         }
         else if (xmlReader.LocalName == "BREAK")
         {
            ChapterEnumBreak value;
            // Hyphens are turned back into underscores before parsing. If TryParseEnum fails,
            // Break is not assigned, so HasBreak keeps its earlier value.
            if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Break"))
            {
               Break = value;
            }
            return;
         }
         else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
         {
            KeepWithPreviousEnum value;
            // Same mapping as BREAK; on a parse failure KeepWithPrevious stays unset.
            if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "KeepWithPrevious"))
            {
               KeepWithPrevious = value;
            }
            return;
         }
         else if (xmlReader.LocalName == "FRAME")
         {
            FrameEnum value;
            // No hyphen replacement, which matches the plain enum names written for FRAME.
            if (XmlFormatUtilities.TryParseEnum<FrameEnum>(xmlReader.ReadContentAsString(), out value, this, "Frame"))
            {
               Frame = value;
            }
            return;
         }
         else if (xmlReader.LocalName == "HELP-ENTRY")
         {
            HelpEntry = xmlReader.ReadContentAsString();
            return;
         }
         else if (xmlReader.LocalName == "PGWIDE")
         {
            PgwideEnum value;
            // Same mapping as BREAK; on a parse failure Pgwide stays unset.
            if (XmlFormatUtilities.TryParseEnum<PgwideEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Pgwide"))
            {
               Pgwide = value;
            }
            return;
         }
      }
      
      /// <summary>
      /// Reads the composite element's contained elements in XML format from the given XmlReader positioned at the start of the first element.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Children are read strictly in sequence. Each optional element is taken only if it is
         // the current element and has the expected name, and Read() then moves past it. An
         // element that appears out of the written order is therefore not picked up by the later
         // checks.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "FIGURE-CAPTION")
            {
               // CreateFigureCaption already stores the new caption; the reassignment only runs
               // the re-parenting setter again.
               FigureCaption = CreateFigureCaption();
               FigureCaption.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
         // Any number of consecutive L-GRAPHIC elements are read, each into a new entry from
         // AddNew, until the current node is something else.
         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-GRAPHIC")
         {
            (LGraphics.AddNew()).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "VERBATIM")
            {
               // CreateVerbatim replaces any existing Verbatim before its content is read.
               Verbatim = CreateVerbatim();
               Verbatim.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
         if (xmlReader.NodeType == XmlNodeType.Element)
         {
            if (xmlReader.LocalName == "VARIATION-POINT")
            {
               // VARIATION-POINT is the last element this class checks for; whatever follows is
               // left at the reader's position.
               VariationPoint = CreateVariationPoint();
               VariationPoint.ReadFromXml(xmlReader);
               xmlReader.Read();
            }
         }
      }
      #endregion
   }
}
