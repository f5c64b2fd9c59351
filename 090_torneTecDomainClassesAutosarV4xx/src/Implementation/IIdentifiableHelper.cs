/*
 * Builds and caches on first read the descriptor for IIdentifiable, which the HwType,
 * IamModuleInstantiation and IdentCaption descriptors in this folder all list among their realized
 * interfaces. After setting the names, description and valid status, the getter records itself and
 * four referrable and base interfaces. It then adds five property descriptors: a short
 * description, a category keyword, administrative data, an introduction and a list of annotations.
 * The first read can in turn build the descriptors of the overview paragraph, admin data,
 * documentation block and annotation types, since each property asks its helper for them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// Instances of this class can be referred to by their identifier (within the namespace borders). In addition to this, Identifiables are objects which contribute significantly to the overall structure of an AUTOSAR description. In particular, Identifiables might contain Identifiables.
    /// </summary>
    public class IIdentifiableHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check guards the one-time build, and the shown code never clears the
                // field afterwards.
                if ((_typeDescriptor == null))
                {
                    // The descriptor is stored before the lists are built, so the self-read just
                    // below returns this object and does not start a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IIdentifiable));
                    _typeDescriptor.XsdName = "IIdentifiable";
                    _typeDescriptor.QualifiedName = "Identifiable";
                    _typeDescriptor.Description = "Instances of this class can be referred to by their identifier (within the namespace borders). In addition to this, Identifiables are objects which contribute significantly to the overall structure of an AUTOSAR description. In particular, Identifiables might contain Identifiables.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; // LifeCycleStatus
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor property;
                    // Desc is optional with at most one value and is typed by the multi-language
                    // overview paragraph descriptor.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Desc";
                    property.XsdName = "DESC";
                    property.QualifiedName = "Identifiable.desc";
                    property.Description = "This represents a general but brief (one paragraph) description what the object in question is about. It is only one paragraph! Desc is intended to be collected into overview tables. This property helps a human reader to identify the object in question. More elaborate documentation, (in particular how the object is built or used) should go to \"introduction\".";
                    property.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Category has no type descriptor attached; only its names, description and
                    // 0..1 multiplicity are recorded.
                    property.Name = "Category";
                    property.XsdName = "CATEGORY";
                    property.QualifiedName = "Identifiable.category";
                    property.Description = "The category is a keyword that specializes the semantics of the Identifiable. It affects the expected existence of attributes and the applicability of constraints.";
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "AdminData";
                    property.XsdName = "ADMIN-DATA";
                    property.QualifiedName = "Identifiable.adminData";
                    property.Description = "This represents the administrative data for the identifiable object.";
                    // Reading the admin data helper here may build that descriptor for the first
                    // time.
                    property.TypeDescriptors.Add(IAdminDataHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    // AdminData is the only splittable property here, with split key "adminData";
                    // Annotations below is multi-valued but not marked splittable.
                    property.IsSplitable = true;
                    property.Splitkey = "adminData";
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Introduction";
                    property.XsdName = "INTRODUCTION";
                    property.QualifiedName = "Identifiable.introduction";
                    property.Description = "This represents more information about how the object in question is built or is used. Therefore it is a DocumentationBlock.";
                    // Introduction is typed by the documentation block descriptor, separate from
                    // Desc, which uses the overview paragraph type.
                    property.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";

                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Annotations";
                    property.XsdName = "ANNOTATIONS";
                    property.QualifiedName = "Identifiable.annotation";
                    property.Description = "Possibility to provide additional notes while defining a model element (e.g. the ECU Configuration Parameter Values). These are not intended as documentation but are mere design notes.";
                    property.TypeDescriptors.Add(IAnnotationHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // Lower 0 with an Int32.MaxValue upper limit allows an empty or arbitrarily
                    // long annotation list, the only multi-valued property of this type.
                    property.UpperMultiplicity = Int32.MaxValue;
                    property.LifeCycleStatus = "valid";
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        /// <summary>
        /// Shared cache for the descriptor, which stays null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IIdentifiableHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
