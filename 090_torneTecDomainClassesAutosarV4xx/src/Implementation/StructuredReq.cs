/*
 * Models a structured requirement element as a mutable object. It holds plain string attributes,
 * optional pagination enums with separate presence flags, lazily created reference and enum
 * collections, and owned documentation blocks plus a variation point. Children assigned through
 * setters or the Create methods get this object as their ParentElement. The short-name indexer,
 * the visitor, deletion and XML writing each walk those children in one fixed order. Generic
 * access by name goes through GetPropertyValue and SetPropertyValue, which always give the base
 * class the first chance. ReadElementsFromXml expects elements in the order WriteElementsAsXml
 * writes them, consuming each recognised element before testing for the next.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a structured requirement. This is intended for a case where specific requirements for features are collected. Note that this can be rendered as a labeled list.
    /// </summary>
    public class StructuredReq : AutosarIdentifiableObject, IStructuredReq, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IEntry_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, ITraceableText_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem
    {
        /// <summary>
        /// Free-form source identification text with no format check on set. It is written as the
        /// SI attribute only when not null.
        /// </summary>
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        /// <summary>
        /// Presence flag for _break. An enum has no null, so this flag alone decides three things:
        /// whether the Break getter succeeds, whether GetPropertyValue returns null, and whether
        /// the BREAK attribute is written.
        /// </summary>
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        /// <summary>
        /// Presence flag for _keepWithPrevious, playing the same role for KeepWithPrevious that
        /// _hasBreak plays for Break.
        /// </summary>
        private bool _hasKeepWithPrevious;
        /// <summary>
        /// Stays null until TraceRefs is first read. The visitor, DeleteChild and
        /// WriteElementsAsXml all read that property, so any of them creates the collection as a
        /// side effect.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private string _date;
        private string _issuedBy;
        private string _type;
        private string _importance;
        private IDocumentationBlock _description;
        private IDocumentationBlock _rationale;
        /// <summary>
        /// Lazily created list of standard names. The indexer does not search it and DeleteChild
        /// does not touch it. SetPropertyValue replaces its contents, XML reading appends to it,
        /// and XML writing emits it as APPLIES-TO items.
        /// </summary>
        private IList<StandardNameEnum> _appliesToDependencies;
        private IDocumentationBlock _dependencies;
        private IDocumentationBlock _useCase;
        private IDocumentationBlock _conflicts;
        private IDocumentationBlock _supportingMaterial;
        private IDocumentationBlock _remark;
        /// <summary>
        /// Created on first read of TestedItemRefs, like _traceRefs. Its items are written inside a
        /// TESTED-ITEM-REFS wrapper.
        /// </summary>
        private ITraceableObjectRefCollection _testedItemRefs;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Static cache shared by every instance, built on the first read of TypeDescriptor and
        /// returned unchanged afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructs a new instance of type StructuredReq.
        /// </summary>
        public StructuredReq()
        {
        }

        /// <summary>
        /// Constructs a new instance of type StructuredReq.
        /// </summary>
        /// <param name="parent">This new instance will use the given parent object as the context parent.</param>
        public StructuredReq(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructs a new instance of type StructuredReq.
        /// </summary>
        /// <param name="shortName">This new instance will be initialized with the given ShortName.</param>
        public StructuredReq(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Represents the source indentification of a row or cell.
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

        /// <summary>
        /// Represents a document view (this is deprecated).
        /// </summary>
        public string View
        {
            get
            {
                return _view;
            }
            
            set
            {
                // The facet check only reports problems. A value that fails it is submitted to the
                // validator as a pattern constraint failure and is still stored on the next line,
                // so this setter never rejects input.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "View", value, null));
                }
                
                _view = value;
            }
        }

        /// <summary>
        /// The attribute may be used to suggest a pagination at this level and overrides the pagination setting at ps:document-desig/document-gid/@BREAK. If not defined at this level it may only restrict the inherited value.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Reading an unset optional enum throws instead of returning the enum's default
                // member. Callers that may meet an unset value should test HasBreak first, or use
                // GetPropertyValue, which yields null instead.
                if (!HasBreak)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'StructuredReq.Break' failed. A value must be assigned first.");
                }
                
                return _break;
            }
            
            set
            {
                _break = value;
                // Assigning any value, including the enum's default member, marks the property as
                // present, so it will be written as the BREAK attribute.
                HasBreak = true;
            }
        }

        public bool HasBreak
        {
            get
            {
                return _hasBreak;
            }
            
            // Setting the flag to false hides the stored value without resetting _break. Setting
            // it to true directly exposes whatever _break holds, which is the enum's zero value if
            // Break was never assigned.
            set
            {
                _hasBreak = value;
            }
        }

        /// <summary>
        /// The attribute may be used to overwrite the pagination setting elsewhere and at this level  if keep-with-previous=&quot;true&quot; is set the normal automatic pagination is ignored. If not specified the value from ancestor levels applies.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (!HasKeepWithPrevious)
                {
                    throw new Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'StructuredReq.KeepWithPrevious' failed. A value must be assigned first.");
                }
                
                return _keepWithPrevious;
            }
            
            set
            {
                _keepWithPrevious = value;
                // Same rule as Break: any assignment makes the value present and thus written as
                // KEEP-WITH-PREVIOUS.
                HasKeepWithPrevious = true;
            }
        }

        public bool HasKeepWithPrevious
        {
            get
            {
                return _hasKeepWithPrevious;
            }
            
            set
            {
                // As with HasBreak, clearing this flag leaves _keepWithPrevious untouched; a later
                // true exposes the old value again.
                _hasKeepWithPrevious = value;
            }
        }

        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // The first access creates an empty collection owned by this object. Later
                // accesses return the same instance, so callers add references to it directly.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                
                return _traceRefs;
            }
        }

        /// <summary>
        /// Indicates the Date of the issue the specified content refers to.
        /// </summary>
        public string Date
        {
            get
            {
                return _date;
            }
            
            set
            {
                // As with View, a value failing the date facets is reported to the validator but
                // still stored. A string that does not match the expected date form therefore
                // survives into XML output.
                if (!DomainClassHelpers.CheckDateFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Date", value, null));
                }
                
                _date = value;
            }
        }

        /// <summary>
        /// Represents the group that issued the issue the specified content refers to.
        /// </summary>
        public string IssuedBy
        {
            get
            {
                return _issuedBy;
            }
            
            set
            {
                _issuedBy = value;
            }
        }

        /// <summary>
        /// Represents the type of requirement (e.g. &quot;business&quot;, &quot;product&quot;, &quot;confidentiality&quot;, &quot;functional&quot;, &quot;design&quot;, &quot;constraint&quot;, etc.).
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Represents the importance of implementing this requirement (since various requirements may not apply to a specific software product).
        /// </summary>
        public string Importance
        {
            get
            {
                return _importance;
            }
            
            set
            {
                _importance = value;
            }
        }

        public IDocumentationBlock Description
        {
            get
            {
                return _description;
            }
            
            set
            {
                // The block is stored first and then reparented to this object. A block taken from
                // elsewhere then reports this requirement as its parent. Null simply empties the
                // slot.
                _description = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDocumentationBlock Rationale
        {
            get
            {
                return _rationale;
            }
            
            set
            {
                // Same store-then-reparent rule as Description. The indexer, visitor, deletion and
                // writer all reach the block through this property.
                _rationale = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents specifications that this specification applies to.
        /// </summary>
        public IList<StandardNameEnum> AppliesToDependencies
        {
            get
            {
                if (_appliesToDependencies == null)
                {
                    // Created on first access so that reading the property never returns null; an
                    // unused list costs nothing until something asks for it.
                    _appliesToDependencies = new List<StandardNameEnum>();
                }
                
                return _appliesToDependencies;
            }
        }

        public IDocumentationBlock Dependencies
        {
            get
            {
                return _dependencies;
            }
            
            set
            {
                // Reparenting again: every documentation block slot keeps the invariant that its
                // content's ParentElement is this requirement.
                _dependencies = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDocumentationBlock UseCase
        {
            get
            {
                return _useCase;
            }
            
            set
            {
                _useCase = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDocumentationBlock Conflicts
        {
            get
            {
                return _conflicts;
            }
            
            set
            {
                _conflicts = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDocumentationBlock SupportingMaterial
        {
            get
            {
                return _supportingMaterial;
            }
            
            set
            {
                _supportingMaterial = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDocumentationBlock Remark
        {
            get
            {
                return _remark;
            }
            
            set
            {
                _remark = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// A refinable object (e.g. a StructuredReq) being traced. This reflects the (horizontal) association to test cases that test a certain requirement identified by StructuredReq. The aggregation is by value for consistency reasons.
        /// </summary>
        public ITraceableObjectRefCollection TestedItemRefs
        {
            get
            {
                if (_testedItemRefs == null)
                {
                    // Lazily created like TraceRefs, with this object passed as owner of the
                    // collection.
                    _testedItemRefs = new TraceableObjectRefCollection(this);
                }
                
                return _testedItemRefs;
            }
        }

        /// <summary>
        /// This aggregation specifies the VariationPoint element for the current model element.
        /// Note that not all methodological elements support this aggregation.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            
            set
            {
                // The variation point is reparented like the documentation blocks, so its parent
                // chain leads back through this requirement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name by asking owned children in a fixed order and returning the first
        /// non-null hit: Desc, AdminData, Introduction, Annotations, Description, Rationale,
        /// Dependencies, UseCase, Conflicts, SupportingMaterial, Remark, then VariationPoint. If
        /// Desc and Remark both hold an object named X, the one under Desc is returned and Remark
        /// is never asked. TraceRefs, TestedItemRefs and AppliesToDependencies are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // Annotations is queried without the null test used for the optional single
                // children around it.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                
                if (Description != null)
                {
                    result = Description[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (Rationale != null)
                {
                    result = Rationale[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (Dependencies != null)
                {
                    result = Dependencies[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (UseCase != null)
                {
                    result = UseCase[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (Conflicts != null)
                {
                    result = Conflicts[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (SupportingMaterial != null)
                {
                    result = SupportingMaterial[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (Remark != null)
                {
                    result = Remark[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                
                // Null means that no child consulted above knows the name.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing description with a fresh empty block from the factory. Assigning
        /// through the setter makes this object its parent, and reading the property back returns
        /// the stored instance. The old block is dropped from the slot without being deleted here.
        /// </summary>
        public IDocumentationBlock CreateDescription()
        {
            Description = V4xxMain.Factory.CreateDocumentationBlock();
            return Description;
        }

        /// <summary>
        /// Same replace-and-return pattern as CreateDescription. ReadElementsFromXml calls these
        /// methods to get a parented, empty block before letting it parse.
        /// </summary>
        public IDocumentationBlock CreateRationale()
        {
            Rationale = V4xxMain.Factory.CreateDocumentationBlock();
            return Rationale;
        }

        public IDocumentationBlock CreateDependencies()
        {
            Dependencies = V4xxMain.Factory.CreateDocumentationBlock();
            return Dependencies;
        }

        public IDocumentationBlock CreateUseCase()
        {
            UseCase = V4xxMain.Factory.CreateDocumentationBlock();
            return UseCase;
        }

        public IDocumentationBlock CreateConflicts()
        {
            Conflicts = V4xxMain.Factory.CreateDocumentationBlock();
            return Conflicts;
        }

        public IDocumentationBlock CreateSupportingMaterial()
        {
            SupportingMaterial = V4xxMain.Factory.CreateDocumentationBlock();
            return SupportingMaterial;
        }

        public IDocumentationBlock CreateRemark()
        {
            Remark = V4xxMain.Factory.CreateDocumentationBlock();
            return Remark;
        }

        /// <summary>
        /// Produces the variation point from the factory's own creation method rather than the
        /// documentation block one, then parents and returns it through the property.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this object, then its children one level deeper in the order they are written to
        /// XML. An object flagged deleted is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            
            // The visit happens before the increment, so this object is seen at the caller's level
            // and its children at the next one.
            visitor.Visit(this, role);

            // Every child guard below compares against the incremented level. With CurrentLevel 0
            // and MaxLevel 0 on entry, this object is visited and the level becomes 1. Every guard
            // then fails and no child is visited. With MaxLevel 1, children are visited at level
            // 1, and their own children are cut off in turn.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty, and single children only when set.
                // The visitor is therefore never given an empty role.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count creates TraceRefs if it did not exist yet; the same holds for
                // TestedItemRefs further down.
                if (TraceRefs.Count > 0)
                {
                    TraceRefs.AcceptVisitor(visitor, "TraceRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Description != null)
                {
                    Description.AcceptVisitor(visitor, "Description");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Rationale != null)
                {
                    Rationale.AcceptVisitor(visitor, "Rationale");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Dependencies != null)
                {
                    Dependencies.AcceptVisitor(visitor, "Dependencies");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (UseCase != null)
                {
                    UseCase.AcceptVisitor(visitor, "UseCase");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Conflicts != null)
                {
                    Conflicts.AcceptVisitor(visitor, "Conflicts");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SupportingMaterial != null)
                {
                    SupportingMaterial.AcceptVisitor(visitor, "SupportingMaterial");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Remark != null)
                {
                    Remark.AcceptVisitor(visitor, "Remark");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (TestedItemRefs.Count > 0)
                {
                    TestedItemRefs.AcceptVisitor(visitor, "TestedItemRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
        
            // Restores the level so that the caller's later siblings are compared at the caller's
            // own depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Builds the metadata once. It links the base type's descriptor, lists the realized
        /// interfaces, and adds property descriptors by name in this order: Si, View, Break,
        /// KeepWithPrevious, TraceRefs, this type's own properties, then VariationPoint. That is
        /// the order the XML attribute and element writers use.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StructuredReq));
                    // XsdName is the schema element name for the whole type. The read and write
                    // methods in this class use their own literal names for each property's
                    // attribute or element.
                    _typeDescriptor.XsdName = "STRUCTURED-REQ";
                    _typeDescriptor.QualifiedName = "StructuredReq";
                    _typeDescriptor.Description = @"This represents a structured requirement. This is intended for a case where specific requirements for features are collected. Note that this can be rendered as a labeled list.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Each indexed name must exist in the helper's descriptor table for this
                    // lookup to succeed. Inherited properties come from the helper of the
                    // interface that declares them.
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Date"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["IssuedBy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Type"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Importance"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Description"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Rationale"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["AppliesToDependencies"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Dependencies"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["UseCase"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Conflicts"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["SupportingMaterial"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["Remark"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStructuredReqHelper.TypeDescriptor.PropertyDescriptors["TestedItemRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the static descriptor, so every instance reports the same metadata object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks a property up by name after the base class has had its chance. The found flag
        /// tells the caller whether the name belongs to this type at all, since a null result can
        /// also mean an unset value.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Si")
            {
                found = true;
                return Si;
            }
            else
            if (propertyName == "View")
            {
                found = true;
                return View;
            }
            else
            if (propertyName == "Break")
            {
                // An unset optional enum comes back as null rather than through the throwing
                // getter. A generic caller can thus read Break without an exception whether or not
                // it was assigned. A set value is returned boxed.
                found = true;
                if (HasBreak)
                {
                    return Break;
                }
                else
                {
                    return null;
                }
            }
            else
            if (propertyName == "KeepWithPrevious")
            {
                found = true;
                if (HasKeepWithPrevious)
                {
                    return KeepWithPrevious;
                }
                else
                {
                    return null;
                }
            }
            else
            if (propertyName == "TraceRefs")
            {
                // Collections are returned as the live instances, created on demand. Changes made
                // through the returned object change this requirement.
                found = true;
                return TraceRefs;
            }
            else
            if (propertyName == "Date")
            {
                found = true;
                return Date;
            }
            else
            if (propertyName == "IssuedBy")
            {
                found = true;
                return IssuedBy;
            }
            else
            if (propertyName == "Type")
            {
                found = true;
                return Type;
            }
            else
            if (propertyName == "Importance")
            {
                found = true;
                return Importance;
            }
            else
            if (propertyName == "Description")
            {
                found = true;
                return Description;
            }
            else
            if (propertyName == "Rationale")
            {
                found = true;
                return Rationale;
            }
            else
            if (propertyName == "AppliesToDependencies")
            {
                found = true;
                return AppliesToDependencies;
            }
            else
            if (propertyName == "Dependencies")
            {
                found = true;
                return Dependencies;
            }
            else
            if (propertyName == "UseCase")
            {
                found = true;
                return UseCase;
            }
            else
            if (propertyName == "Conflicts")
            {
                found = true;
                return Conflicts;
            }
            else
            if (propertyName == "SupportingMaterial")
            {
                found = true;
                return SupportingMaterial;
            }
            else
            if (propertyName == "Remark")
            {
                found = true;
                return Remark;
            }
            else
            if (propertyName == "TestedItemRefs")
            {
                found = true;
                return TestedItemRefs;
            }
            else
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else
            {
                // Reached for any name neither this class nor its base knows. Resetting found
                // guarantees the caller does not mistake the null for an unset value.
                found = false;
                return null;
            }
        }
        
        /// <summary>
        /// Sets a property by name after offering it to the base class. It returns false only for
        /// names that neither level handles.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Si")
            {
                // The as cast turns a value of any other type into null, so passing a non-string
                // clears Si instead of failing.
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
                // Null marks Break as absent and leaves the old value in _break. Any other value
                // is unboxed to the enum type and assigned through the setter, which also sets
                // HasBreak.
                if (value == null)
                {
                    HasBreak = false;
                }
                else
                {
                    Break = (ChapterEnumBreak)value;
                }

                return true;
            }

            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                }
                else
                {
                    KeepWithPrevious = (KeepWithPreviousEnum)value;
                }

                return true;
            }

            if (propertyName == "TraceRefs")
            {
                // The collection is emptied first and then refilled from the given sequence, so
                // the result is a replacement, not a merge. Passing two refs to a collection
                // holding three leaves exactly those two.
                TraceRefs.Clear();
                IEnumerator<ITraceableObjectRef> e = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
                while (e.MoveNext())
                {
                    ITraceableObjectRef item = e.Current;
                    TraceRefs.Add(item);
                }

                return true;
            }

            if (propertyName == "Date")
            {
                // Like Si, a value of another type becomes null. The Date setter still runs its
                // facet check on whatever arrives.
                Date = value as String;
                return true;
            }

            if (propertyName == "IssuedBy")
            {
                IssuedBy = value as String;
                return true;
            }

            if (propertyName == "Type")
            {
                Type = value as String;
                return true;
            }

            if (propertyName == "Importance")
            {
                Importance = value as String;
                return true;
            }

            if (propertyName == "Description")
            {
                // Assigning through the property reparents the block. A value of the wrong type
                // becomes null, which empties the slot.
                Description = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "Rationale")
            {
                Rationale = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "AppliesToDependencies")
            {
                // Same clear-then-copy replacement as TraceRefs, here with enum values, so
                // duplicates in the input are kept as given.
                AppliesToDependencies.Clear();
                IEnumerator<StandardNameEnum> e = (value as IEnumerable<StandardNameEnum>).GetEnumerator();
                while (e.MoveNext())
                {
                    StandardNameEnum item = e.Current;
                    AppliesToDependencies.Add(item);
                }

                return true;
            }
            if (propertyName == "Dependencies")
            {
                Dependencies = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "UseCase")
            {
                UseCase = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "Conflicts")
            {
                Conflicts = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "SupportingMaterial")
            {
                SupportingMaterial = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "Remark")
            {
                Remark = value as IDocumentationBlock;
                return true;
            }

            if (propertyName == "TestedItemRefs")
            {
                // Replaces the tested item references the same way TraceRefs is replaced above.
                TestedItemRefs.Clear();
                IEnumerator<ITraceableObjectRef> e = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
                while (e.MoveNext())
                {
                    ITraceableObjectRef item = e.Current;
                    TestedItemRefs.Add(item);
                }

                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Unknown names report failure so the caller can tell a handled assignment from an
            // ignored one.
            return false;
        }

        /// <summary>
        /// Removes one child or, given null, every child. A non-null target first has its own
        /// children deleted by passing null down, and it is flagged IsDeleted. Then its slot here
        /// is found by reference comparison or collection membership and cleared.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Collection members are removed through the collection's own DeleteChild. With a
                // null argument the collection receives null as well, matching the recursive
                // all-children call above.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single children are detached by setting the property to null, which empties the
                // slot; the setter's reparenting step is skipped for null.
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

            if (objectToBeDeleted == null || Description == objectToBeDeleted)
            {
                Description = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Rationale == objectToBeDeleted)
            {
                Rationale = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Dependencies == objectToBeDeleted)
            {
                Dependencies = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || UseCase == objectToBeDeleted)
            {
                UseCase = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Conflicts == objectToBeDeleted)
            {
                Conflicts = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || SupportingMaterial == objectToBeDeleted)
            {
                SupportingMaterial = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Remark == objectToBeDeleted)
            {
                Remark = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                TraceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || TestedItemRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
            {
                TestedItemRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // This final branch returns in both cases, so a null argument never reaches the
                // exception below.
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matched none of the slots. String properties and
            // AppliesToDependencies are never deletion targets.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base attributes first, then SI and VIEW when not null. BREAK and
        /// KEEP-WITH-PREVIOUS follow only when their presence flags are set, so an unset enum
        /// produces no attribute at all.
        /// </summary>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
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

            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names use underscores where the XML token has hyphens: a member
                // named A_B is written as A-B. ReadAttributesFromXml reverses this mapping.
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Emits the base elements, then this type's elements in a fixed order. This order must
        /// match ReadElementsFromXml, which recognises each element only at its own position.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper is omitted for an empty collection, so an empty collection and one never
            // touched produce the same XML.
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ITraceableObjectRef> arEnumerator = TraceRefs.GetEnumerator();
                while (arEnumerator.MoveNext())
                {
                    ITraceableObjectRef item = arEnumerator.Current;
                    // Each reference gets its own TRACE-REF element, and the reference writes only
                    // its content inside it.
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Tested on the backing field but written through the getter; both give the same
            // string, since the getter just returns the field.
            if (_date != null)
            {
                xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Date);
                xmlWriter.WriteEndElement();
            }

            if (_issuedBy != null)
            {
                xmlWriter.WriteStartElement("ISSUED-BY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IssuedBy);
                xmlWriter.WriteEndElement();
            }

            if (_type != null)
            {
                xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Type);
                xmlWriter.WriteEndElement();
            }

            if (_importance != null)
            {
                xmlWriter.WriteStartElement("IMPORTANCE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Importance);
                xmlWriter.WriteEndElement();
            }

            if (Description != null)
            {
                // The wrapper element name is chosen here, and the block writes only its inner
                // content, so one block type serves every documentation slot.
                xmlWriter.WriteStartElement("DESCRIPTION", XmlFormatHelpers.ArNamespaceUrl);
                Description.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Rationale != null)
            {
                xmlWriter.WriteStartElement("RATIONALE", XmlFormatHelpers.ArNamespaceUrl);
                Rationale.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (AppliesToDependencies.Count > 0)
            {
                xmlWriter.WriteStartElement("APPLIES-TO-DEPENDENCIES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<StandardNameEnum> arEnumerator = AppliesToDependencies.GetEnumerator();
                while (arEnumerator.MoveNext())
                {
                    StandardNameEnum item = arEnumerator.Current;
                    xmlWriter.WriteStartElement("APPLIES-TO", XmlFormatHelpers.ArNamespaceUrl);
                    // Enum names are written without the underscore-to-hyphen mapping used for
                    // attributes. The read side matches this, parsing APPLIES-TO text unchanged.
                    xmlWriter.WriteString(item.ToString());
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (Dependencies != null)
            {
                xmlWriter.WriteStartElement("DEPENDENCIES", XmlFormatHelpers.ArNamespaceUrl);
                Dependencies.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (UseCase != null)
            {
                xmlWriter.WriteStartElement("USE-CASE", XmlFormatHelpers.ArNamespaceUrl);
                UseCase.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Conflicts != null)
            {
                xmlWriter.WriteStartElement("CONFLICTS", XmlFormatHelpers.ArNamespaceUrl);
                Conflicts.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SupportingMaterial != null)
            {
                xmlWriter.WriteStartElement("SUPPORTING-MATERIAL", XmlFormatHelpers.ArNamespaceUrl);
                SupportingMaterial.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (Remark != null)
            {
                xmlWriter.WriteStartElement("REMARK", XmlFormatHelpers.ArNamespaceUrl);
                Remark.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TestedItemRefs.Count > 0)
            {
                // Written after REMARK and before VARIATION-POINT, the position
                // ReadElementsFromXml expects for this wrapper.
                xmlWriter.WriteStartElement("TESTED-ITEM-REFS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ITraceableObjectRef> arEnumerator = TestedItemRefs.GetEnumerator();
                while (arEnumerator.MoveNext())
                {
                    ITraceableObjectRef item = arEnumerator.Current;
                    xmlWriter.WriteStartElement("TESTED-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                // Always the last element of this type, matching the final test in
                // ReadElementsFromXml.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Handles the attribute the reader is currently on. The base class gets it first, then its
        /// local name selects which property receives the text; any other name is left alone.
        /// </summary>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "SI")
            {
                // Goes through the property setter, so reading XML and setting in code follow the
                // same rules.
                Si = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "VIEW")
            {
                // A VIEW value that fails the token facets is reported by the setter and still
                // kept.
                View = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak arPropBreak;
                // Hyphens are turned back into underscores to match the enum names. If parsing
                // fails, Break is not assigned, so HasBreak keeps its previous state.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out arPropBreak, this, "Break"))
                {
                    Break = arPropBreak;
                }
                return;
            }

            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum arPropKeepWithPrevious;
                // Same parse-and-map rule as BREAK. A value that does not parse leaves
                // KeepWithPrevious unset, or unchanged if it was already set.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out arPropKeepWithPrevious, this, "KeepWithPrevious"))
                {
                    KeepWithPrevious = arPropKeepWithPrevious;
                }
                return;
            }
        }

        /// <summary>
        /// Reads this type's child elements in the order they are written. Each branch tests the
        /// reader's current node, consumes the whole element including its end tag, and leaves the
        /// reader on the next node for the following test. Within one call, an element that appears
        /// before its expected position is not picked up, because its test has already run.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // An empty TRACE-REFS element has no end tag, so the loop is skipped and the Read
                // after this block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew appends a fresh reference, which then parses its own element. The
                        // following Read steps past that element's end.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                        {
                            ((IXmlFormat)TraceRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        // The wrapper's end tag stops the loop without consuming it; the Read
                        // after the loop does that.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
                        {
                            break;
                        }

                        // Any other node inside the wrapper is passed to the shared handler
                        // together with the wrapper's name, and the loop then tests the reader's
                        // current node again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
                    }
                }

                // Moves past the closing TRACE-REFS tag, or past the empty element, so the DATE
                // test sees the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps onto the text content. ReadContentAsString then reads it and stops at
                    // the end tag, which the Read below consumes. An empty DATE element leaves
                    // Date unchanged.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATE");
                    // Assigned through the setter, so a date that fails the facets is reported to
                    // the validator but kept.
                    Date = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ISSUED-BY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ISSUED-BY");
                    // Same text-element pattern as DATE, without a facet check, since the IssuedBy
                    // setter has none.
                    IssuedBy = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE");
                    Type = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPORTANCE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IMPORTANCE");
                    Importance = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESCRIPTION")
            {
                // CreateDescription already stores the new block, so the assignment sets the same
                // instance again. The block then reads its own element, including any nested
                // content.
                Description = CreateDescription();
                ((IXmlFormat)Description).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATIONALE")
            {
                // Same create-then-parse pattern as DESCRIPTION; any previously held rationale is
                // replaced before parsing starts.
                Rationale = CreateRationale();
                ((IXmlFormat)Rationale).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLIES-TO-DEPENDENCIES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLIES-TO")
                        {
                            // An empty APPLIES-TO contributes nothing, and a text that does not
                            // parse as a standard name is skipped rather than added.
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                StandardNameEnum arPropAppliesToValue;
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out arPropAppliesToValue, this, "AppliesToDependencies"))
                                {
                                    // Items are appended to whatever the list already holds.
                                    // Unlike SetPropertyValue, nothing is cleared first.
                                    AppliesToDependencies.Add(arPropAppliesToValue);
                                }
                            }
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "APPLIES-TO-DEPENDENCIES")
                        {
                            break;
                        }

                        // Handles stray nodes inside the wrapper the same way as in TRACE-REFS.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "APPLIES-TO-DEPENDENCIES");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPENDENCIES")
            {
                // Creates, parents and then fills the block, so nested content can see its parent
                // while it is being read.
                Dependencies = CreateDependencies();
                ((IXmlFormat)Dependencies).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-CASE")
            {
                UseCase = CreateUseCase();
                ((IXmlFormat)UseCase).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFLICTS")
            {
                Conflicts = CreateConflicts();
                ((IXmlFormat)Conflicts).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPPORTING-MATERIAL")
            {
                SupportingMaterial = CreateSupportingMaterial();
                ((IXmlFormat)SupportingMaterial).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMARK")
            {
                Remark = CreateRemark();
                ((IXmlFormat)Remark).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TESTED-ITEM-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same per-item AddNew pattern as TRACE-REF, appending to any references
                        // already held.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TESTED-ITEM-REF")
                        {
                            ((IXmlFormat)TestedItemRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TESTED-ITEM-REFS")
                        {
                            break;
                        }

                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TESTED-ITEM-REFS");
                    }
                }

                // Moves past the closing TESTED-ITEM-REFS tag or the empty element, leaving the
                // reader where the VARIATION-POINT test expects it.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The variation point is created, parented to this object and then parsed; the
                // Read after it leaves the reader past this type's last element.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
