/*
 * Models one basic-software module description as a node in an object tree: it holds two string
 * attributes, an optional variation point and many child collections, and each collection is
 * created on first access and owned by this node. The same set of children is walked by several
 * parallel routines: the short-name indexer, the visitor walk, get and set by property name, child
 * deletion, and XML writing and reading. The XML writer emits child groups in a fixed order and
 * the reader accepts them only in that same order, so the two must change together. A static type
 * descriptor, built on first use, describes the class, its base type, the interfaces it realizes
 * and its properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Root element for the description of a single BSW module or BSW cluster. In case it describes a BSW module, the 
   /// short name of this element equals the name of the BSW module.
   /// </summary>
   public class BswModuleDescription : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDescription
   {
      // fields
      private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
      /// <summary>
      /// Like every collection field below, this stays null until its property getter first runs.
      /// The getter then creates the collection with this instance as owner. Code inside the class
      /// therefore goes through the properties, never the fields, so it never has to handle a null
      /// collection.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      /// <summary>
      /// Null means the attribute is absent, and the XML writer then omits SHORT-NAME-PATTERN. Any
      /// non-null string, even an empty one, makes the element appear in the output.
      /// </summary>
      private global::System.String _shortNamePattern;
      /// <summary>
      /// Four collections (expected, implemented, provided entries and outgoing callbacks) share
      /// this same element type. In XML each of their items is tagged
      /// BSW-MODULE-ENTRY-REF-CONDITIONAL, so only the enclosing wrapper element tells the four
      /// lists apart.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _expectedEntrys;
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _implementedEntrys;
      /// <summary>
      /// Kept as text even though the setter tests it as a positive integer. The test only reports
      /// a failure and never rejects the value, so any string, including one that failed the check,
      /// can be held here and is written back out unchanged.
      /// </summary>
      private global::System.String _moduleId;
      /// <summary>
      /// Its items are serialized as SW-COMPONENT-DOCUMENTATION inside a BSW-MODULE-DOCUMENTATIONS
      /// wrapper, so the element names differ from the property name.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentationCollection _bswModuleDocumentations;
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _providedEntrys;
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection _outgoingCallbacks;
      /// <summary>
      /// This is the first collection the short-name indexer searches. On a duplicate name, an
      /// entry here wins over every other child.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependencyCollection _bswModuleDependencys;
      /// <summary>
      /// The provided and required mode-group collections share the item type and the
      /// MODE-DECLARATION-GROUP-PROTOTYPE tag. They differ only by their
      /// PROVIDED-/REQUIRED-MODE-GROUPS wrappers.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeCollection _providedModeGroups;
      private global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeCollection _requiredModeGroups;
      /// <summary>
      /// Released and required triggers both serialize each item as TRIGGER. The wrapper element
      /// alone decides which of the two collections an item is read back into.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.ITriggerCollection _releasedTriggers;
      private global::torneTec.DomainClasses.Autosar.V4xx.ITriggerCollection _requiredTriggers;
      /// <summary>
      /// Provided and required client-server entries share the BSW-MODULE-CLIENT-SERVER-ENTRY item
      /// tag and are told apart by their wrappers.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntryCollection _providedClientServerEntrys;
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntryCollection _requiredClientServerEntrys;
      /// <summary>
      /// Provided and required data share the VARIABLE-DATA-PROTOTYPE item tag and are told apart
      /// by their PROVIDED-DATAS and REQUIRED-DATAS wrappers.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection _providedDatas;
      private global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection _requiredDatas;
      /// <summary>
      /// These are the last group in both the XML writer and the reader, and the last collection
      /// checked by the short-name indexer's first phase.
      /// </summary>
      private global::torneTec.DomainClasses.Autosar.V4xx.IBswInternalBehaviorCollection _internalBehaviors;
      /// <summary>
      /// Shared by every instance and filled lazily by the static TypeDescriptor property. While it
      /// is null, the descriptor has not been built yet.
      /// </summary>
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

      // constructors
      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleDescription" /> class.
      /// </summary>
      /// <returns>The created <see cref="BswModuleDescription" />.</returns>
      public BswModuleDescription()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleDescription" /> class.
      /// </summary>
      /// <param name="parent">The <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase" /> this instance belongs to.</param>
      /// <returns>The created <see cref="BswModuleDescription" />.</returns>
      public BswModuleDescription(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="BswModuleDescription" /> class.
      /// </summary>
      /// <param name="shortName">The short name of new instance.</param>
      /// <returns>The created <see cref="BswModuleDescription" />.</returns>
      public BswModuleDescription(global::System.String shortName)
         : base(shortName)
      {
      }

      // IVariationPoint properties
      /// <summary>
      /// The optional variation point for this element.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
      {
         // Returns null until a variation point is assigned or created. Every consumer in this
         // class (indexer, visitor walk, XML writer) checks for null before using it.
         get
         {
            return _variationPoint;
         }

         // The setter records ownership as well as storing the value: a non-null value gets this
         // instance as its ParentElement. CreateVariationPoint, SetPropertyValue and the XML
         // reader all assign through here, so they all get that parent link.
         set
         {
            _variationPoint = value;

            if(value != null)
            {
               // Sets the parent link that ties the variation point into this node's tree.
               value.ParentElement = this;
            }
         }
      }


      // IAtpBlueprint properties
      /// <summary>
      /// The collection of all the blueprint policies
      /// The given list defines the blueprint policies which will be applied for this blueprint.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         // Never returns null. The first call allocates an empty collection owned by this
         // instance, and later calls return that same object.
         get
         {
            if(_blueprintPolicys == null)
            {
               // The owner is passed in so the collection can refer back to this node.
               _blueprintPolicys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
            }

            return _blueprintPolicys;
         }
      }

      /// <summary>
      /// This attribute defines a string pattern using certain reserved keywords and characters. Refer to chapter 
      /// 2.3.1 to learn how the string pattern defines constraints on the allowed short names for the objects stored 
      /// in the attribute.
      /// </summary>
      public global::System.String ShortNamePattern
      {
         // Plain storage with no validation, unlike ModuleId. The setter is also used by
         // SetPropertyValue and the XML reader.
         get
         {
            return _shortNamePattern;
         }

         set
         {
            _shortNamePattern = value;
         }
      }


      // BswModuleDescription properties
      /// <summary>
      /// References BswModuleEntrys that are expected to be called (or executed) by this BSW module.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection ExpectedEntrys
      {
         // Lazily created like the other collections. Note that the visitor walk, the indexer, the
         // writer and DeleteChild all read Count or search through this getter, so any of them
         // allocates the collection even when it stays empty.
         get
         {
            if(_expectedEntrys == null)
            {
               _expectedEntrys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
            }

            return _expectedEntrys;
         }
      }

      /// <summary>
      /// References BswModuleEntrys that are implemented by this BSW module.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection ImplementedEntrys
      {
         // Same lazy pattern. The XML reader fills it from IMPLEMENTED-ENTRYS, and the writer
         // emits that wrapper only when Count is above zero.
         get
         {
            if(_implementedEntrys == null)
            {
               _implementedEntrys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
            }

            return _implementedEntrys;
         }
      }

      /// <summary>
      /// Specifies the unique (within a BSW module) identifier of the module.
      /// </summary>
      public global::System.String ModuleId
      {
         // Returns whatever was last stored, including a value that failed the setter's check.
         get
         {
            return _moduleId;
         }

         // The value is validated first and stored afterwards, and the failure branch does not
         // return early. A rejected value is therefore reported and still kept. SetPropertyValue
         // and the XML reader also go through here, so their input is checked and reported in the
         // same way.
         set
         {
            // Only the outcome of the helper is used here: a false result triggers a report, a
            // true result does nothing extra.
            if(!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // The report names this element by its ElementPath and the property as "ModuleId",
               // and it carries the offending value. It goes to the shared validator and is not
               // thrown, so callers of the setter never see an exception from this path.
               global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ModuleId", value, null));
            }

            // The assignment runs whether or not the check passed.
            _moduleId = value;
         }
      }

      /// <summary>
      /// Documentation attached to this software component (for the supplier of the software component...).
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentationCollection BswModuleDocumentations
      {
         // Lazily creates the documentation collection with this instance as owner. The writer
         // emits it as BSW-MODULE-DOCUMENTATIONS.
         get
         {
            if(_bswModuleDocumentations == null)
            {
               _bswModuleDocumentations = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentDocumentationCollection(this);
            }

            return _bswModuleDocumentations;
         }
      }

      /// <summary>
      /// References BswModuleEntrys that are provided (to all clients) by this BSW module.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection ProvidedEntrys
      {
         // Same lazy creation. Searched by the indexer after the documentations and before
         // OutgoingCallbacks.
         get
         {
            if(_providedEntrys == null)
            {
               _providedEntrys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
            }

            return _providedEntrys;
         }
      }

      /// <summary>
      /// References BswModuleEntrys that may be called by this BSW module. The aggregation represents a list of 
      /// optional outgoing callbacks.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditionalCollection OutgoingCallbacks
      {
         // Lazily created. It is the final collection searched by the indexer, so on a duplicate
         // name it loses to every other child.
         get
         {
            if(_outgoingCallbacks == null)
            {
               _outgoingCallbacks = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditionalCollection(this);
            }

            return _outgoingCallbacks;
         }
      }

      /// <summary>
      /// References a list of other modules that should or must run before this module.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependencyCollection BswModuleDependencys
      {
         // Lazily created. As the first collection searched by the indexer, its entries take
         // precedence over every other child with the same short name.
         get
         {
            if(_bswModuleDependencys == null)
            {
               _bswModuleDependencys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependencyCollection(this);
            }

            return _bswModuleDependencys;
         }
      }

      /// <summary>
      /// Mode declaration groups provided by the BswModuleDescription; each group is identified by a short name within the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeCollection ProvidedModeGroups
      {
         // Lazily created. Its short names take part in the indexer search right after the module
         // dependencies.
         get
         {
            if(_providedModeGroups == null)
            {
               _providedModeGroups = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ModeDeclarationGroupPrototypeCollection(this);
            }

            return _providedModeGroups;
         }
      }

      /// <summary>
      /// Mode declaration groups required by the BswModuleDescription; each group is identified by a short name within the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototypeCollection RequiredModeGroups
      {
         // Lazily created, and indexed after the provided mode groups.
         get
         {
            if(_requiredModeGroups == null)
            {
               _requiredModeGroups = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ModeDeclarationGroupPrototypeCollection(this);
            }

            return _requiredModeGroups;
         }
      }

      /// <summary>
      /// Triggers released by an BswModuleDescription; each trigger is identified by a short name within the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.ITriggerCollection ReleasedTriggers
      {
         // Lazily created trigger collection. Items are read from and written to
         // RELEASED-TRIGGERS.
         get
         {
            if(_releasedTriggers == null)
            {
               _releasedTriggers = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.TriggerCollection(this);
            }

            return _releasedTriggers;
         }
      }

      /// <summary>
      /// Triggers required by a BswModuleDescription; each trigger is identified by a short name within the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.ITriggerCollection RequiredTriggers
      {
         // Lazily created trigger collection. Items are read from and written to
         // REQUIRED-TRIGGERS.
         get
         {
            if(_requiredTriggers == null)
            {
               _requiredTriggers = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.TriggerCollection(this);
            }

            return _requiredTriggers;
         }
      }

      /// <summary>
      /// Client-server operations provided by an BswModuleDescription; each BswModuleClientServerEntry is identified by a short name 
      /// within the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntryCollection ProvidedClientServerEntrys
      {
         // Lazily created. Items are read from and written to PROVIDED-CLIENT-SERVER-ENTRYS.
         get
         {
            if(_providedClientServerEntrys == null)
            {
               _providedClientServerEntrys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleClientServerEntryCollection(this);
            }

            return _providedClientServerEntrys;
         }
      }

      /// <summary>
      /// Client-server operations required by a BswModuleDescription; each BswModuleClientServerEntry is identified by a short name within 
      /// the BswModuleDescription.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntryCollection RequiredClientServerEntrys
      {
         // Lazily created. Items are read from and written to REQUIRED-CLIENT-SERVER-ENTRYS.
         get
         {
            if(_requiredClientServerEntrys == null)
            {
               _requiredClientServerEntrys = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleClientServerEntryCollection(this);
            }

            return _requiredClientServerEntrys;
         }
      }

      /// <summary>
      /// The association with VariableDataPrototype specifies the provided variable data elements that can be read and the
      /// received trigger events by this BSW module type.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection ProvidedDatas
      {
         // Lazily created. Items are read from and written to PROVIDED-DATAS.
         get
         {
            if(_providedDatas == null)
            {
               _providedDatas = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeCollection(this);
            }

            return _providedDatas;
         }
      }

      /// <summary>
      /// The association with VariableDataPrototype specifies the required variable data elements that can be written and the
      /// sent trigger events by this BSW module type.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeCollection RequiredDatas
      {
         // Lazily created. Items are read from and written to REQUIRED-DATAS.
         get
         {
            if(_requiredDatas == null)
            {
               _requiredDatas = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeCollection(this);
            }

            return _requiredDatas;
         }
      }

      /// <summary>
      /// Provides detailed description of the internal behavior of BSW modules.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IBswInternalBehaviorCollection InternalBehaviors
      {
         // Lazily created. Items are read from and written to INTERNAL-BEHAVIORS.
         get
         {
            if(_internalBehaviors == null)
            {
               _internalBehaviors = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswInternalBehaviorCollection(this);
            }

            return _internalBehaviors;
         }
      }

      // IIndexableCollection methods
      public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[System.String shortName]
      {
         // Searches the children in a fixed order and returns the first non-null hit. The children
         // defined here come first (dependencies through internal behaviors), then the inherited
         // single-valued parts and annotations, then the variation point, and finally the
         // blueprint policies, entries and documentations. For example, if a module dependency and
         // a trigger both carried the short name "X", the dependency is returned and the trigger
         // is never consulted. Because the search goes through the lazy getters, it allocates
         // every collection it touches.
         get
         {
            global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject element;
            // Each lookup delegates to the collection's own short-name indexer. A null result
            // there means "not in this collection" and moves the search on.
            element = this.BswModuleDependencys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ProvidedModeGroups[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.RequiredModeGroups[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ReleasedTriggers[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.RequiredTriggers[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ProvidedClientServerEntrys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.RequiredClientServerEntrys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ProvidedDatas[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.RequiredDatas[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.InternalBehaviors[shortName];
            if(element != null)
            {
               return element;
            }

            // Desc, AdminData, Introduction and VariationPoint are single optional objects and may
            // be null, so each is searched only when present. The collections need no such guard
            // because their getters never return null.
            if(this.Desc != null)
            {
               element = this.Desc[shortName];
               if(element != null)
               {
                  return element;
               }
            }

            if(this.AdminData != null)
            {
               element = this.AdminData[shortName];
               if(element != null)
               {
                  return element;
               }
            }

            if(this.Introduction != null)
            {
               element = this.Introduction[shortName];
               if(element != null)
               {
                  return element;
               }
            }

            // Annotations is used without a null check. The same assumption is made by the visitor
            // walk and DeleteChild, which read its Count and Contains directly.
            element = this.Annotations[shortName];
            if(element != null)
            {
               return element;
            }

            if(this.VariationPoint != null)
            {
               element = this.VariationPoint[shortName];
               if(element != null)
               {
                  return element;
               }
            }

            // From here on the search covers the blueprint policies and the four entry-reference
            // collections. These run after the variation point, so a name found earlier shadows
            // them.
            element = this.BlueprintPolicys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ExpectedEntrys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ImplementedEntrys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.BswModuleDocumentations[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.ProvidedEntrys[shortName];
            if(element != null)
            {
               return element;
            }

            element = this.OutgoingCallbacks[shortName];
            if(element != null)
            {
               return element;
            }

            // there can be only one uniquely named element with a certain name, so with the below return
            // statement the search ends now.
            return null;
         }
      }

      // methods
      /// <summary>
      /// Creates an instance of IVariationPoint. If the element already exists,
      /// no new instance will be created. The created instance is owned by this 
      /// instance.
      /// </summary>
      public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
      {
         // Assigns whatever the factory returns to VariationPoint, replacing any current variation
         // point. Going through the setter sets the new object's ParentElement to this instance.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         // Reads the value back through the getter, so the caller receives the same object that is
         // now stored.
         return this.VariationPoint;
      }

      /// <summary>
      /// Accepts the specified <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IVisitor" />.
      /// </summary>
      /// <param name="visitor">The <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IVisitor" /> to accept.</param>
      /// <param name="role">The role of the accepting object as defined the its parent.</param>
      public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, 
         System.String role = null)
      {
         // A node flagged by DeleteChild is skipped entirely: the visitor never sees it or
         // anything below it.
         if(this.IsDeleted)
         {
            return;
         }

         // The node is visited before its children (pre-order), and role tells the visitor which
         // property of the parent it sits in.
         visitor.Visit(this, role);
         // The depth counter is raised before the children are considered, so every check below
         // compares the children's depth with MaxLevel. For example, if a visitor arrives with
         // CurrentLevel 0 and MaxLevel 0, the level becomes 1 and no child is visited; with
         // MaxLevel 1, the direct children are visited.
         visitor.CurrentLevel++;
         // Empty collections are skipped, so the visitor receives no call for a role that has no
         // items. The level is re-read before each child, and children restore it when they
         // return, so the value stays the same across the siblings.
         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }

         // The role strings passed here match the property names used by GetPropertyValue and the
         // type descriptor, so a visitor can map a role back to a property.
         if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // From here down, each condition reads Count through a lazy getter, so walking a node
         // creates any of its collections that did not exist yet.
         if(visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
         {
            this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ExpectedEntrys.Count > 0)
         {
            this.ExpectedEntrys.AcceptVisitor(visitor, "ExpectedEntrys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ImplementedEntrys.Count > 0)
         {
            this.ImplementedEntrys.AcceptVisitor(visitor, "ImplementedEntrys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.BswModuleDocumentations.Count > 0)
         {
            this.BswModuleDocumentations.AcceptVisitor(visitor, "BswModuleDocumentations");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedEntrys.Count > 0)
         {
            this.ProvidedEntrys.AcceptVisitor(visitor, "ProvidedEntrys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.OutgoingCallbacks.Count > 0)
         {
            this.OutgoingCallbacks.AcceptVisitor(visitor, "OutgoingCallbacks");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.BswModuleDependencys.Count > 0)
         {
            this.BswModuleDependencys.AcceptVisitor(visitor, "BswModuleDependencys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedModeGroups.Count > 0)
         {
            this.ProvidedModeGroups.AcceptVisitor(visitor, "ProvidedModeGroups");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredModeGroups.Count > 0)
         {
            this.RequiredModeGroups.AcceptVisitor(visitor, "RequiredModeGroups");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ReleasedTriggers.Count > 0)
         {
            this.ReleasedTriggers.AcceptVisitor(visitor, "ReleasedTriggers");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredTriggers.Count > 0)
         {
            this.RequiredTriggers.AcceptVisitor(visitor, "RequiredTriggers");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedClientServerEntrys.Count > 0)
         {
            this.ProvidedClientServerEntrys.AcceptVisitor(visitor, "ProvidedClientServerEntrys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredClientServerEntrys.Count > 0)
         {
            this.RequiredClientServerEntrys.AcceptVisitor(visitor, "RequiredClientServerEntrys");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.ProvidedDatas.Count > 0)
         {
            this.ProvidedDatas.AcceptVisitor(visitor, "ProvidedDatas");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.RequiredDatas.Count > 0)
         {
            this.RequiredDatas.AcceptVisitor(visitor, "RequiredDatas");
         }

         if(visitor.CurrentLevel <= visitor.MaxLevel && this.InternalBehaviors.Count > 0)
         {
            this.InternalBehaviors.AcceptVisitor(visitor, "InternalBehaviors");
         }

         // Restores the depth the caller had. Without this, every later sibling would be measured
         // one level too deep and could be cut off by MaxLevel.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// The <see cref="global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> with meta information of this domain class.
      /// </summary>
      public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         // Builds the descriptor once and returns the cached instance on every later call, for all
         // instances of the class.
         get {
            // The null test is the only guard, so the whole setup block runs on the first access
            // alone.
            if(_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDescription));
               // The XML element name for this type, matching how the enclosing element of a
               // module description is written in AUTOSAR XML.
               _typeDescriptor.XsdName = "BSW-MODULE-DESCRIPTION";
               _typeDescriptor.QualifiedName = @"BswModuleDescription";
               _typeDescriptor.Description = @"Root element for the description of a single BSW module or BSW cluster. In case it describes a BSW module, the short name of this element equals the name of the BSW module.";
               _typeDescriptor.RecommendedPackage = @"BswModuleDescriptions";
               // Links to the base type's descriptor, whose own getter is invoked here. That
               // getter builds the base descriptor first if it is not cached yet, forming the
               // inheritance chain.
               _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Records every interface descriptor this class realizes, taken from the helper
               // classes' static descriptors. Metadata code can then check interface membership
               // without reflection on the runtime type.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are not created here but taken by name from the helper
               // descriptors that declare them. Each string key must match the name that helper
               // registers, and the same names are used by GetPropertyValue, SetPropertyValue and
               // the visitor roles.
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               // From here on, every descriptor comes from the module-description helper, in the
               // same order as the properties appear in the class and in the XML output.
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ExpectedEntrys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ImplementedEntrys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ModuleId"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["BswModuleDocumentations"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProvidedEntrys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["OutgoingCallbacks"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["BswModuleDependencys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProvidedModeGroups"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["RequiredModeGroups"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ReleasedTriggers"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["RequiredTriggers"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProvidedClientServerEntrys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["RequiredClientServerEntrys"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["ProvidedDatas"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["RequiredDatas"]);
               _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleDescriptionHelper.TypeDescriptor.PropertyDescriptors["InternalBehaviors"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the <see cref="global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> of this instance.
      /// </summary>
      /// <returns>This instance's <see cref="global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" />.</returns>
      public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         // Lets code holding a base-typed reference reach this class's static descriptor through a
         // virtual call.
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value is to be retrieved.</param>
      /// <param name="found">Set to <c >true</c> if the property is found, otherwise <c>false</c>.</param>
      /// <returns>The value of the specified property.</returns>
      public override System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         // The base class gets the first chance, so inherited properties are resolved there. Names
         // handled by the base never reach the comparisons below.
         System.Object result = base.GetPropertyValue(propertyName, ref found);
         if(found)
         {
            return result;
         }

         // Names are matched with string equality, which is exact and case-sensitive:
         // "VariationPoint" is found, "variationPoint" is not.
         if(propertyName == "VariationPoint")
         {
            found = true;
            // Returns the stored reference, which may be null, but found is still true. A caller
            // must use found, not a null result, to tell "missing property" from "empty value".
            return this.VariationPoint;
         }

         if(propertyName == "BlueprintPolicys")
         {
            found = true;
            // Collections are returned as the live objects, created on demand, so changes made by
            // the caller through the returned value affect this node directly.
            return this.BlueprintPolicys;
         }

         if(propertyName == "ShortNamePattern")
         {
            found = true;
            return this.ShortNamePattern;
         }

         if(propertyName == "ExpectedEntrys")
         {
            found = true;
            return this.ExpectedEntrys;
         }

         if(propertyName == "ImplementedEntrys")
         {
            found = true;
            return this.ImplementedEntrys;
         }

         if(propertyName == "ModuleId")
         {
            found = true;
            return this.ModuleId;
         }

         if(propertyName == "BswModuleDocumentations")
         {
            found = true;
            return this.BswModuleDocumentations;
         }

         if(propertyName == "ProvidedEntrys")
         {
            found = true;
            return this.ProvidedEntrys;
         }

         if(propertyName == "OutgoingCallbacks")
         {
            found = true;
            return this.OutgoingCallbacks;
         }

         if(propertyName == "BswModuleDependencys")
         {
            found = true;
            return this.BswModuleDependencys;
         }

         if(propertyName == "ProvidedModeGroups")
         {
            found = true;
            return this.ProvidedModeGroups;
         }

         if(propertyName == "RequiredModeGroups")
         {
            found = true;
            return this.RequiredModeGroups;
         }

         if(propertyName == "ReleasedTriggers")
         {
            found = true;
            return this.ReleasedTriggers;
         }

         if(propertyName == "RequiredTriggers")
         {
            found = true;
            return this.RequiredTriggers;
         }

         if(propertyName == "ProvidedClientServerEntrys")
         {
            found = true;
            return this.ProvidedClientServerEntrys;
         }

         if(propertyName == "RequiredClientServerEntrys")
         {
            found = true;
            return this.RequiredClientServerEntrys;
         }

         if(propertyName == "ProvidedDatas")
         {
            found = true;
            return this.ProvidedDatas;
         }

         if(propertyName == "RequiredDatas")
         {
            found = true;
            return this.RequiredDatas;
         }

         if(propertyName == "InternalBehaviors")
         {
            found = true;
            return this.InternalBehaviors;
         }
         // Reached only when neither the base class nor this class knows the name. The result is
         // null with found false.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property the value is to be set for.</param>
      /// <param name="value">The value to be set.</param>
      /// <returns><c>true</c> if the property is found and set, otherwise <c>false</c>.</returns>
      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         // Base properties are tried first. A true result from the base means the name was
         // consumed there and nothing here runs.
         if(base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if(propertyName == "VariationPoint")
         {
            // A value of another type turns into null through the as-cast and clears the variation
            // point. The method still returns true in that case.
            this.VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
            return true;
         }

         if(propertyName == "BlueprintPolicys")
         {
            // Collection properties are replaced rather than merged: the existing items are
            // removed first, then the supplied ones are added in enumeration order.
            this.BlueprintPolicys.Clear();
            // The value must enumerate items of the collection's element interface. The collection
            // has already been emptied before enumeration starts.
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy atpBlueprint_BlueprintPolicy1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy>))
            {
               this.BlueprintPolicys.Add(atpBlueprint_BlueprintPolicy1);
            }
            return true;
         }

         if(propertyName == "ShortNamePattern")
         {
            // A non-string value becomes null through the as-cast, which removes the pattern and
            // drops it from later XML output.
            this.ShortNamePattern = value as System.String;
            return true;
         }

         if(propertyName == "ExpectedEntrys")
         {
            this.ExpectedEntrys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional bswModuleEntryRefConditional1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional>))
            {
               this.ExpectedEntrys.Add(bswModuleEntryRefConditional1);
            }
            return true;
         }

         if(propertyName == "ImplementedEntrys")
         {
            this.ImplementedEntrys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional bswModuleEntryRefConditional1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional>))
            {
               this.ImplementedEntrys.Add(bswModuleEntryRefConditional1);
            }
            return true;
         }

         if(propertyName == "ModuleId")
         {
            // Goes through the property setter, so the positive-integer check and its report also
            // apply to values set by name.
            this.ModuleId = value as System.String;
            return true;
         }

         if(propertyName == "BswModuleDocumentations")
         {
            this.BswModuleDocumentations.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation swComponentDocumentation1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation>))
            {
               this.BswModuleDocumentations.Add(swComponentDocumentation1);
            }
            return true;
         }

         if(propertyName == "ProvidedEntrys")
         {
            this.ProvidedEntrys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional bswModuleEntryRefConditional1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional>))
            {
               this.ProvidedEntrys.Add(bswModuleEntryRefConditional1);
            }
            return true;
         }

         if(propertyName == "OutgoingCallbacks")
         {
            this.OutgoingCallbacks.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional bswModuleEntryRefConditional1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional>))
            {
               this.OutgoingCallbacks.Add(bswModuleEntryRefConditional1);
            }
            return true;
         }

         if(propertyName == "BswModuleDependencys")
         {
            this.BswModuleDependencys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency bswModuleDependency1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency>))
            {
               this.BswModuleDependencys.Add(bswModuleDependency1);
            }
            return true;
         }

         if(propertyName == "ProvidedModeGroups")
         {
            this.ProvidedModeGroups.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype modeDeclarationGroupPrototype1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype>))
            {
               this.ProvidedModeGroups.Add(modeDeclarationGroupPrototype1);
            }
            return true;
         }

         if(propertyName == "RequiredModeGroups")
         {
            this.RequiredModeGroups.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype modeDeclarationGroupPrototype1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype>))
            {
               this.RequiredModeGroups.Add(modeDeclarationGroupPrototype1);
            }
            return true;
         }

         if(propertyName == "ReleasedTriggers")
         {
            this.ReleasedTriggers.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.ITrigger trigger1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ITrigger>))
            {
               this.ReleasedTriggers.Add(trigger1);
            }
            return true;
         }

         if(propertyName == "RequiredTriggers")
         {
            this.RequiredTriggers.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.ITrigger trigger1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ITrigger>))
            {
               this.RequiredTriggers.Add(trigger1);
            }
            return true;
         }

         if(propertyName == "ProvidedClientServerEntrys")
         {
            this.ProvidedClientServerEntrys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry bswModuleClientServerEntry1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry>))
            {
               this.ProvidedClientServerEntrys.Add(bswModuleClientServerEntry1);
            }
            return true;
         }

         if(propertyName == "RequiredClientServerEntrys")
         {
            this.RequiredClientServerEntrys.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry bswModuleClientServerEntry1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry>))
            {
               this.RequiredClientServerEntrys.Add(bswModuleClientServerEntry1);
            }
            return true;
         }

         if(propertyName == "ProvidedDatas")
         {
            this.ProvidedDatas.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype variableDataPrototype1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype>))
            {
               this.ProvidedDatas.Add(variableDataPrototype1);
            }
            return true;
         }

         if(propertyName == "RequiredDatas")
         {
            this.RequiredDatas.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype variableDataPrototype1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype>))
            {
               this.RequiredDatas.Add(variableDataPrototype1);
            }
            return true;
         }

         if(propertyName == "InternalBehaviors")
         {
            this.InternalBehaviors.Clear();
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.IBswInternalBehavior bswInternalBehavior1 in (value as System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IBswInternalBehavior>))
            {
               this.InternalBehaviors.Add(bswInternalBehavior1);
            }
            return true;
         }
         // False tells the caller that no property with this name exists on this class or its
         // bases.
         return false;
      }

      /// <summary>
      /// Deletes the specified child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null argument is handled in two stages. First its own subtree is emptied through
         // DeleteChild(null) and it is flagged deleted, and only then is the slot holding it
         // searched for and cleared.
         if(objectToBeDeleted != null)
         {
            // Cascades the delete downward, so grandchildren are removed before the child itself
            // is detached.
            objectToBeDeleted.DeleteChild(null);
            // This flag is what makes AcceptVisitor skip the object from now on.
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if(objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
         {
            // The first match removes the object from that one slot and returns, so an object held
            // in two places is removed only from the first one listed.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            // Single-valued parts are detached by assigning null through their property setters.
            this.LongName = null;
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if(objectToBeDeleted != null) return;
         }

         // The as-cast yields null when the object is not of the collection's item type, so an
         // object of another type is tested against the collection as null.
         if(objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         // Clearing through the setter stores null in _variationPoint. The setter makes no parent
         // update for null.
         if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy))
         {
            this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ExpectedEntrys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional))
         {
            this.ExpectedEntrys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ImplementedEntrys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional))
         {
            this.ImplementedEntrys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.BswModuleDocumentations.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ISwComponentDocumentation))
         {
            this.BswModuleDocumentations.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ProvidedEntrys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional))
         {
            this.ProvidedEntrys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.OutgoingCallbacks.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleEntryRefConditional))
         {
            this.OutgoingCallbacks.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         // The remaining branches follow the same order as the class's collection properties,
         // ending with InternalBehaviors.
         if(objectToBeDeleted == null || this.BswModuleDependencys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleDependency))
         {
            this.BswModuleDependencys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ProvidedModeGroups.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype))
         {
            this.ProvidedModeGroups.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.RequiredModeGroups.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationGroupPrototype))
         {
            this.RequiredModeGroups.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ReleasedTriggers.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ITrigger))
         {
            this.ReleasedTriggers.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.RequiredTriggers.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.ITrigger))
         {
            this.RequiredTriggers.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ProvidedClientServerEntrys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry))
         {
            this.ProvidedClientServerEntrys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.RequiredClientServerEntrys.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswModuleClientServerEntry))
         {
            this.RequiredClientServerEntrys.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.ProvidedDatas.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype))
         {
            this.ProvidedDatas.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.RequiredDatas.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototype))
         {
            this.RequiredDatas.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }

         if(objectToBeDeleted == null || this.InternalBehaviors.Contains(objectToBeDeleted as global::torneTec.DomainClasses.Autosar.V4xx.IBswInternalBehavior))
         {
            this.InternalBehaviors.DeleteChild(objectToBeDeleted);
            // This return runs for a null argument as well, which is why the exception below is
            // never reached in the delete-all case.
            return;
         }

         // Reached only for a non-null object that no slot holds. By then its own children have
         // already been deleted and it is flagged deleted.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the XML representation of the properties of this instance.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="global::System.Xml.XmlWriter" /> instance.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // The base class writes the inherited elements first, so they precede this class's
         // elements in the output, the order the reader expects.
         base.WriteElementsAsXml(xmlWriter);

         // VariationPoint
         if(this.VariationPoint != null)
         {
            // This method writes only the wrapper tag. The variation point writes its own content
            // inside it.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // BlueprintPolicys
         if(this.BlueprintPolicys.Count > 0)
         {
            // The wrapper is written only when there is at least one policy, so an empty
            // collection leaves no BLUEPRINT-POLICYS element and reads back as empty.
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // An explicit enumerator is used so that the three type-specific loops below can share
            // a single position in the sequence.
            System.Collections.Generic.IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy> policyEnumerator = ((System.Collections.Generic.IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.IAtpBlueprint_BlueprintPolicy>)this.BlueprintPolicys).GetEnumerator();
            // Primes the enumerator. For an empty sequence the outer loop would not run, although
            // Count > 0 already rules that case out here.
            System.Boolean hasMoreItems = policyEnumerator.MoveNext();
            while(hasMoreItems)
            {
               // Cleared at the start of each pass and set again only when one of the inner loops
               // advances. A pass in which no inner loop writes anything therefore ends the outer
               // loop.
               hasMoreItems = false;
               // Each inner loop writes a run of consecutive items of one kind, and the outer loop
               // repeats to catch later runs. For example, the sequence Single, List gives: the
               // first pass writes Single, then the second pass writes List, so the original order
               // is kept.
               while(policyEnumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)
               {
                  global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList blueprintPolicyList = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicyList.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  // The result of MoveNext carries over to the outer loop, so after the last item
                  // has been written the outer loop stops.
                  hasMoreItems = policyEnumerator.MoveNext();
               }

               while(policyEnumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)
               {
                  global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreItems = policyEnumerator.MoveNext();
               }

               while(policyEnumerator.Current is global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)
               {
                  global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle blueprintPolicySingle = (global::torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)policyEnumerator.Current;
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  blueprintPolicySingle.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasMoreItems = policyEnumerator.MoveNext();
               }
            }
            // Closes BLUEPRINT-POLICYS once every run has been written.
            xmlWriter.WriteEndElement();
         }

         // ShortNamePattern
         if(this._shortNamePattern != null)
         {
            // Written as escaped text content through XmlWriter.WriteString, so reserved
            // characters in the pattern come out as entities.
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ShortNamePattern);
            xmlWriter.WriteEndElement();
         }

         // ExpectedEntrys
         if(this.ExpectedEntrys.Count > 0)
         {
            xmlWriter.WriteStartElement("EXPECTED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach loop casts each item to the concrete implementation class, so every item
            // in the collection must be that class, not just any object that implements the
            // interface.
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditional bswModuleEntryRefConditional in this.ExpectedEntrys)
            {
               // Each item gets its own element tag here and writes only its content inside that
               // tag. The reader relies on the same tag name to create the matching item.
               xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleEntryRefConditional.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ImplementedEntrys
         if(this.ImplementedEntrys.Count > 0)
         {
            xmlWriter.WriteStartElement("IMPLEMENTED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditional bswModuleEntryRefConditional in this.ImplementedEntrys)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleEntryRefConditional.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ModuleId
         if(this._moduleId != null)
         {
            // Writes the stored text as is, so a value that failed the setter's check is still
            // serialized.
            xmlWriter.WriteStartElement("MODULE-ID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ModuleId);
            xmlWriter.WriteEndElement();
         }

         // BswModuleDocumentations
         if(this.BswModuleDocumentations.Count > 0)
         {
            xmlWriter.WriteStartElement("BSW-MODULE-DOCUMENTATIONS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwComponentDocumentation swComponentDocumentation in this.BswModuleDocumentations)
            {
               xmlWriter.WriteStartElement("SW-COMPONENT-DOCUMENTATION", XmlFormatHelpers.ArNamespaceUrl);
               swComponentDocumentation.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ProvidedEntrys
         if(this.ProvidedEntrys.Count > 0)
         {
            xmlWriter.WriteStartElement("PROVIDED-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditional bswModuleEntryRefConditional in this.ProvidedEntrys)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleEntryRefConditional.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // OutgoingCallbacks
         if(this.OutgoingCallbacks.Count > 0)
         {
            xmlWriter.WriteStartElement("OUTGOING-CALLBACKS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleEntryRefConditional bswModuleEntryRefConditional in this.OutgoingCallbacks)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleEntryRefConditional.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // BswModuleDependencys
         if(this.BswModuleDependencys.Count > 0)
         {
            xmlWriter.WriteStartElement("BSW-MODULE-DEPENDENCYS", XmlFormatHelpers.ArNamespaceUrl);
            // The dependencies come after the four entry lists and the documentation, matching the
            // position at which the reader looks for BSW-MODULE-DEPENDENCYS.
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleDependency bswModuleDependency in this.BswModuleDependencys)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-DEPENDENCY", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleDependency.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ProvidedModeGroups
         if(this.ProvidedModeGroups.Count > 0)
         {
            xmlWriter.WriteStartElement("PROVIDED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ModeDeclarationGroupPrototype modeDeclarationGroupPrototype in this.ProvidedModeGroups)
            {
               xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
               modeDeclarationGroupPrototype.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // RequiredModeGroups
         if(this.RequiredModeGroups.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-MODE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ModeDeclarationGroupPrototype modeDeclarationGroupPrototype in this.RequiredModeGroups)
            {
               xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
               modeDeclarationGroupPrototype.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ReleasedTriggers
         if(this.ReleasedTriggers.Count > 0)
         {
            xmlWriter.WriteStartElement("RELEASED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
            // The released and required trigger blocks write identical item tags, so their
            // relative order and wrappers must stay the same for a round trip.
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.Trigger trigger in this.ReleasedTriggers)
            {
               xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
               trigger.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // RequiredTriggers
         if(this.RequiredTriggers.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-TRIGGERS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.Trigger trigger in this.RequiredTriggers)
            {
               xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
               trigger.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ProvidedClientServerEntrys
         if(this.ProvidedClientServerEntrys.Count > 0)
         {
            xmlWriter.WriteStartElement("PROVIDED-CLIENT-SERVER-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleClientServerEntry bswModuleClientServerEntry in this.ProvidedClientServerEntrys)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-CLIENT-SERVER-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleClientServerEntry.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // RequiredClientServerEntrys
         if(this.RequiredClientServerEntrys.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-CLIENT-SERVER-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswModuleClientServerEntry bswModuleClientServerEntry in this.RequiredClientServerEntrys)
            {
               xmlWriter.WriteStartElement("BSW-MODULE-CLIENT-SERVER-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
               bswModuleClientServerEntry.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // ProvidedDatas
         if(this.ProvidedDatas.Count > 0)
         {
            xmlWriter.WriteStartElement("PROVIDED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototype variableDataPrototype in this.ProvidedDatas)
            {
               xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
               variableDataPrototype.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // RequiredDatas
         if(this.RequiredDatas.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUIRED-DATAS", XmlFormatHelpers.ArNamespaceUrl);
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototype variableDataPrototype in this.RequiredDatas)
            {
               xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
               variableDataPrototype.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // InternalBehaviors
         if(this.InternalBehaviors.Count > 0)
         {
            xmlWriter.WriteStartElement("INTERNAL-BEHAVIORS", XmlFormatHelpers.ArNamespaceUrl);
            // The last block written, and it matches the last block the reader checks. A new
            // element added to either routine must be placed at the same position in both.
            foreach(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.BswInternalBehavior bswInternalBehavior in this.InternalBehaviors)
            {
               xmlWriter.WriteStartElement("BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
               bswInternalBehavior.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the properties of this instance from its XML representation.
      /// </summary>
      /// <param name="xmlReader">The <see cref="global::System.Xml.XmlReader" /> instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base class reads the inherited elements and leaves the reader on the first node it
         // did not consume, which is where the checks below start.
         base.ReadElementsFromXml(xmlReader);

         // Each block tests the current node once and then falls through to the next, so the
         // elements must come in the order the writer uses. An element out of that order is not
         // consumed here and stays on the reader for the caller.
         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // Creates a fresh variation point owned by this node. The extra assignment stores the
            // same object that CreateVariationPoint already stored.
            this.VariationPoint = CreateVariationPoint();
            // The child fills itself from the current element.
            this.VariationPoint.ReadFromXml(xmlReader);
            // Steps past the VARIATION-POINT element so that the next check sees the following
            // sibling.
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // An empty wrapper has no children and no separate end tag, so the loop is skipped and
            // only the Read at the end of the block runs, leaving an empty collection.
            if(!xmlReader.IsEmptyElement)
            {
               // Moves from the wrapper start tag onto its first child.
               xmlReader.Read();
               // Ends only when the wrapper's own end tag is reached. Every other node must be
               // consumed either by a recognized child or by the unexpected-node handler, so that
               // the reader keeps moving forward.
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     // The element tag selects which policy kind is created. The AddNew method
                     // adds the new item to the collection before it is filled from XML.
                     this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                     // The Read after each child means that ReadFromXml must leave the reader on
                     // that child's last node, so this Read lands on the next sibling.
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                  {
                     // The break leaves the reader on the wrapper's end tag. The Read after the
                     // if-block then consumes it.
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               }
            }
            // Runs for both the empty and the non-empty wrapper and moves on to the next sibling
            // element.
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            // For an empty SHORT-NAME-PATTERN the property keeps its previous value instead of
            // being set to an empty string.
            if(!xmlReader.IsEmptyElement)
            {
               // Moves from the start tag onto the text content.
               xmlReader.Read();
               // Checks that the current node is text before it is read as a string. Any other
               // kind of node goes to the shared utility, with the element name for context.
               global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               // ReadContentAsString consumes the text and stops on the end tag, and the Read that
               // follows steps past it.
               this.ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXPECTED-ENTRYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                  {
                     // AddNew creates the item already attached to ExpectedEntrys, so the item
                     // belongs to the collection even while it is being filled.
                     this.ExpectedEntrys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "EXPECTED-ENTRYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EXPECTED-ENTRYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTED-ENTRYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                  {
                     // The same BSW-MODULE-ENTRY-REF-CONDITIONAL tag is accepted here. The
                     // enclosing IMPLEMENTED-ENTRYS block is what routes these items into
                     // ImplementedEntrys.
                     this.ImplementedEntrys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "IMPLEMENTED-ENTRYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IMPLEMENTED-ENTRYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODULE-ID")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MODULE-ID");
               // Assigning through the setter means that loading a file with an invalid module id
               // submits a validation report but still keeps the value.
               this.ModuleId = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DOCUMENTATIONS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-COMPONENT-DOCUMENTATION")
                  {
                     // The item tag here is SW-COMPONENT-DOCUMENTATION, not the wrapper's name,
                     // mirroring the writer.
                     this.BswModuleDocumentations.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BSW-MODULE-DOCUMENTATIONS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BSW-MODULE-DOCUMENTATIONS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-ENTRYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                  {
                     this.ProvidedEntrys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-ENTRYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-ENTRYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OUTGOING-CALLBACKS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")
                  {
                     this.OutgoingCallbacks.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "OUTGOING-CALLBACKS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "OUTGOING-CALLBACKS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DEPENDENCYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DEPENDENCY")
                  {
                     // Each BSW-MODULE-DEPENDENCY child becomes a new dependency added to the
                     // collection before it reads its own content.
                     this.BswModuleDependencys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BSW-MODULE-DEPENDENCYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BSW-MODULE-DEPENDENCYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-MODE-GROUPS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                  {
                     // The provided and required mode-group blocks accept the same item tag, so
                     // their wrapper checks are what keep the two collections apart.
                     this.ProvidedModeGroups.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-MODE-GROUPS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-MODE-GROUPS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-MODE-GROUPS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                  {
                     this.RequiredModeGroups.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-MODE-GROUPS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-MODE-GROUPS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "RELEASED-TRIGGERS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
                  {
                     // Released triggers are read here. A TRIGGER element under REQUIRED-TRIGGERS
                     // is handled by the next block instead.
                     this.ReleasedTriggers.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "RELEASED-TRIGGERS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "RELEASED-TRIGGERS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-TRIGGERS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRIGGER")
                  {
                     this.RequiredTriggers.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-TRIGGERS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-TRIGGERS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-CLIENT-SERVER-ENTRYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-CLIENT-SERVER-ENTRY")
                  {
                     // Each client-server entry is appended in document order, so the indexer's
                     // search order within the collection follows the order of the file.
                     this.ProvidedClientServerEntrys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-CLIENT-SERVER-ENTRYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-CLIENT-SERVER-ENTRYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-CLIENT-SERVER-ENTRYS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-CLIENT-SERVER-ENTRY")
                  {
                     this.RequiredClientServerEntrys.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-CLIENT-SERVER-ENTRYS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-CLIENT-SERVER-ENTRYS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-DATAS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                  {
                     // Variable data prototypes are read in document order into the provided list.
                     this.ProvidedDatas.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROVIDED-DATAS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROVIDED-DATAS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-DATAS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                  {
                     // Reading of the required data mirrors the provided data block.
                     this.RequiredDatas.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "REQUIRED-DATAS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUIRED-DATAS");
                  }
               }
            }
            xmlReader.Read();
         }

         if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  if(xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-BEHAVIOR")
                  {
                     // The last collection read, matching the writer's final block.
                     this.InternalBehaviors.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if(xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "INTERNAL-BEHAVIORS")
                  {
                     break;
                  }
                  else
                  {
                     /*handle error unexpected xml node*/
                     global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INTERNAL-BEHAVIORS");
                  }
               }
            }
            // Steps past INTERNAL-BEHAVIORS, leaving the reader on whatever follows this class's
            // elements for the caller to handle.
            xmlReader.Read();
         }
      }
   }
}
