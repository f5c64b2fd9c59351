/*
 * Lazily builds and caches the metadata descriptor for ITraceableText, returning the same instance
 * on every read after the first. Its ancestors match the traceable table's list plus
 * IHasVariationPoint. Its one property, ChoiceItems, is an unbounded mixed collection whose
 * allowed element types are eleven helper descriptors, one of them this type itself. Reading the
 * ancestors reaches ITraceableHelper, then ITraceableObjectRefHelper, whose Dest list reads this
 * getter again. Both that loop and the self-typed choice item rely on the field being set before
 * anything is added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;

    public class ITraceableTextHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceableText));
                    _typeDescriptor.XsdName = @"ITraceableText";
                    _typeDescriptor.QualifiedName = @"TraceableText";
                    _typeDescriptor.Description = @"Represents a paragraph level text which can be referenced in order to establish tracing. It supports specific tracing of document items as specified in [TPS_STDT_00098]. The following approach applies: * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged text";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // IHasVariationPoint is an extra ancestor compared with
                    // ITraceableTableHelper's list, so the two similar types are not
                    // interchangeable in this metadata.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    { // ChoiceItems
                        // ChoiceItems is the one property here with no QualifiedName, and its
                        // XsdName equals its Name rather than an upper-case XML tag.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"ChoiceItems";
                        iPropertyDescriptor.XsdName = @"ChoiceItems";
                        iPropertyDescriptor.Description = @"Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                        // The allowed element types are added in the same order as the Description
                        // string. Changing the set means editing both, and also
                        // ITraceableText_ChoiceItemHelper's description, which repeats the same
                        // list.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMsrQueryP2Helper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageParagraphHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageVerbatimHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IListHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefListHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILabeledListHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMlFormulaHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMlFigureHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INoteHelper.TypeDescriptor);
                        // A traceable text may contain traceable texts. This self-reference reads
                        // this getter mid-build and gets the same cached instance.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextHelper.TypeDescriptor);
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStructuredReqHelper.TypeDescriptor);
                        iPropertyDescriptor.LowerMultiplicity = 0;
                        // Lower 0 with an int.MaxValue upper bound allows any number of choice
                        // items, including none.
                        iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
