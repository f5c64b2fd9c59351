/*
 * Builds the metadata description of the ISwComponentDocumentation interface on first request and
 * keeps it in a static field for the rest of the process. The description holds serialization
 * names, a description text, the interfaces the type counts as realized, and eight property
 * descriptors, each typed by the IChapterHelper descriptor. Inside the builder, the code reads the
 * TypeDescriptor property of other helpers, and each of those builds its own descriptor on demand.
 * As a result, descriptors across the model come into being as a chain of lazily created,
 * cross-linked objects.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System.Linq;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Holds only static members, so callers use TypeDescriptor directly and never need an
    /// instance.
    /// </summary>
    public class ISwComponentDocumentationHelper
    {
        #region TypeDescriptor Support
    
        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the one instance that
        /// every later read returns.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the associated type.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // The null test lets the setup below run only once, because nothing in this class
                // sets the field back to null. Edits to the setup therefore take effect only in a
                // fresh process.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any member is filled in, and this order
                    // matters. The self-reference a few lines below reads TypeDescriptor again.
                    // Because the field is already non-null, that read returns this half-built
                    // instance instead of entering the block a second time and recursing without
                    // end.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwComponentDocumentation));
                    // The XSD name keeps the interface spelling with the leading I. The qualified
                    // name drops it, giving SwComponentDocumentation, which prefixes every
                    // property's qualified name below.
                    _typeDescriptor.XsdName = @"ISwComponentDocumentation";
                    _typeDescriptor.QualifiedName = @"SwComponentDocumentation";
                    _typeDescriptor.Description = @"This class specifies the ability to write dedicated documentation to a component type according to CYREVIK FSX.";
                    _typeDescriptor.IsInterface =  true ;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists the descriptor among its own realized interfaces, so a walk over
                    // RealizedInterfaceDescriptors finds the type itself ahead of the base
                    // interfaces that follow.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor if it does
                    // not exist yet, so this line can trigger further descriptors to be built
                    // first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IHasVariationPointHelper.TypeDescriptor);
                    
                    /* Code for property 'SwFeatureDef'. */
                    Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                    n.Name = @"SwFeatureDef";
                    // Each property carries three spellings. Name is the member name, XsdName is
                    // the upper-case hyphenated XML element, and QualifiedName is the class plus
                    // the role in lower camel case: SwFeatureDef, SW-FEATURE-DEF and
                    // SwComponentDocumentation.swFeatureDef.
                    n.XsdName = @"SW-FEATURE-DEF";
                    n.QualifiedName = @"SwComponentDocumentation.swFeatureDef";
                    n.Description = @"This element contains the definition of the physical functionality of this software component. This definition is more or less formal and is intended to be delivered from modeling tools. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // All eight properties of this type use the chapter descriptor as their value
                    // type and differ only in names, text and bounds.
                    n.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     // Bounds 0 and 1 make this an optional single chapter; the next six
                     // properties repeat exactly these bounds.
                     n.LowerMultiplicity =  0 ;
                     n.UpperMultiplicity =  1 ;
                    n.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwFeatureDesc'. */
                    Foundation.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                    o.Name = @"SwFeatureDesc";
                    o.XsdName = @"SW-FEATURE-DESC";
                    o.QualifiedName = @"SwComponentDocumentation.swFeatureDesc";
                    o.Description = @"This element contains the textual description of the software functionality of this software component. Expert should write this description. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    o.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     o.LowerMultiplicity =  0 ;
                     o.UpperMultiplicity =  1 ;
                    o.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwTestDesc'. */
                    Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = @"SwTestDesc";
                    p.XsdName = @"SW-TEST-DESC";
                    p.QualifiedName = @"SwComponentDocumentation.swTestDesc";
                    p.Description = @"This element contains suggestions and hints for the test of the software functionality of this software component. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    p.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     p.LowerMultiplicity =  0 ;
                     p.UpperMultiplicity =  1 ;
                    p.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwCalibrationNotes'. */
                    Foundation.IPropertyDescriptor q = _typeDescriptor.PropertyDescriptors.AddNew();
                    q.Name = @"SwCalibrationNotes";
                    q.XsdName = @"SW-CALIBRATION-NOTES";
                    q.QualifiedName = @"SwComponentDocumentation.swCalibrationNotes";
                    q.Description = @"This element contains calibration instructions and hints for a calibration engineer. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    q.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     q.LowerMultiplicity =  0 ;
                     q.UpperMultiplicity =  1 ;
                    q.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwMaintenanceNotes'. */
                    Foundation.IPropertyDescriptor r = _typeDescriptor.PropertyDescriptors.AddNew();
                    r.Name = @"SwMaintenanceNotes";
                    r.XsdName = @"SW-MAINTENANCE-NOTES";
                    r.QualifiedName = @"SwComponentDocumentation.swMaintenanceNotes";
                    r.Description = @"This element contains information regarding the software maintenance of the component. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    r.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     r.LowerMultiplicity =  0 ;
                     r.UpperMultiplicity =  1 ;
                    r.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwDiagnosticsNotes'. */
                    Foundation.IPropertyDescriptor s = _typeDescriptor.PropertyDescriptors.AddNew();
                    s.Name = @"SwDiagnosticsNotes";
                    s.XsdName = @"SW-DIAGNOSTICS-NOTES";
                    s.QualifiedName = @"SwComponentDocumentation.swDiagnosticsNotes";
                    s.Description = @"This element contains general information about diagnostics issues within the component. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    s.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     s.LowerMultiplicity =  0 ;
                     s.UpperMultiplicity =  1 ;
                    s.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'SwCarbDoc'. */
                    Foundation.IPropertyDescriptor t = _typeDescriptor.PropertyDescriptors.AddNew();
                    t.Name = @"SwCarbDoc";
                    t.XsdName = @"SW-CARB-DOC";
                    t.QualifiedName = @"SwComponentDocumentation.swCarbDoc";
                    t.Description = @"This element records the documentation requested by CARB. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    t.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     t.LowerMultiplicity =  0 ;
                     t.UpperMultiplicity =  1 ;
                    t.LifeCycleStatus = @"valid";
                    
                    /* Code for property 'Chapters'. */
                    Foundation.IPropertyDescriptor u = _typeDescriptor.PropertyDescriptors.AddNew();
                    u.Name = @"Chapters";
                    // Here the member name is plural while the XSD element and the qualified role
                    // stay singular: Chapters, CHAPTER and chapter.
                    u.XsdName = @"CHAPTER";
                    u.QualifiedName = @"SwComponentDocumentation.chapter";
                    u.Description = @"These chapters provide additional information about the software component that do not fit in the other chapters. Note that this is subject to variation because Chapter aggregations in the role chapter are variant within the documentation in general.";
                    u.TypeDescriptors.Add(M2.IChapterHelper.TypeDescriptor);
                     u.LowerMultiplicity =  0 ;
                     // An upper bound of int.MaxValue stands for an unbounded list, so zero, one
                     // or many chapters are allowed, unlike the seven single optional chapters
                     // above.
                     u.UpperMultiplicity =  int.MaxValue ;
                     // Only this property sets IsSplitable and a Splitkey; the key combines the
                     // chapter's short name with its variation point's short label.
                     u.IsSplitable = true;
                     u.Splitkey = @"chapter.shortName, chapter.variationPoint.shortLabel";
                     // A latest binding time is recorded only for this property, matching its
                     // description as the one variant role; the seven properties above leave it
                     // unset.
                     u.LatestBindingTime = @"postBuild";
                    u.LifeCycleStatus = @"valid";
                }

                // Returns the cached instance, whether it was built during this call or earlier.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
