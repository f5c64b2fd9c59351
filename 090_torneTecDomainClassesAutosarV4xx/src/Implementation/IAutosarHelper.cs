/*
 * Builds and caches on first read the descriptor for IAutosar, the root element type, and declares
 * four properties: a structured file comment, administrative data, an introduction block and the
 * list of top-level packages. All four are optional, and only the package list may repeat. As in
 * the other helpers, the field is set before the realized-interface list reads this same getter.
 * Each property's type comes from another helper's getter, so the first read here builds those
 * descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment keeps the self-entry in the realized-interface list
                    // from recursing.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosar)));
                    _typeDescriptor.XsdName = "IAutosar";
                    _typeDescriptor.QualifiedName = "AUTOSAR";
                    _typeDescriptor.Description = "Root element of an AUTOSAR description, also the root element in corresponding XML documents.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each property sits in its own block so the local name propertyDescriptor
                        // can be reused four times. The blocks run in source order.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "FileInfoComment";
                        propertyDescriptor.XsdName = "FILE-INFO-COMMENT";
                        propertyDescriptor.QualifiedName = "AUTOSAR.fileInfoComment";
                        propertyDescriptor.Description = "This represents a possibility to provide a structured comment in an AUTOSAR file.";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFileInfoCommentHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        // Among these four properties, only this one is flagged as a structured
                        // comment, and it is not marked splitable.
                        propertyDescriptor.IsStructuredComment = new System.Nullable<bool>((bool)true);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AdminData";
                        propertyDescriptor.XsdName = "ADMIN-DATA";
                        propertyDescriptor.QualifiedName = "AUTOSAR.adminData";
                        propertyDescriptor.Description = "This represents the administrative data of an Autosar file.";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdminDataHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        // This property is splitable with the single-name key adminData.
                        propertyDescriptor.IsSplitable = new System.Nullable<bool>((bool)true);
                        propertyDescriptor.Splitkey = "adminData";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Introduction";
                        propertyDescriptor.XsdName = "INTRODUCTION";
                        propertyDescriptor.QualifiedName = "AUTOSAR.introduction";
                        propertyDescriptor.Description = "This represents an introduction on the Autosar file. It is intended for example to represent disclaimers and legal notes.";
                        // The introduction is typed by the documentation-block descriptor,
                        // optional and single, and carries no split or comment flags.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ArPackages";
                        propertyDescriptor.XsdName = "AR-PACKAGES";
                        propertyDescriptor.QualifiedName = "AUTOSAR.arPackage";
                        propertyDescriptor.Description = "This is the top level package in an AUTOSAR model.";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorPackageHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        // The upper bound is int.MaxValue, the largest int, and the lower bound is
                        // 0, so the package list may be empty or hold many entries.
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                        propertyDescriptor.IsSplitable = new System.Nullable<bool>((bool)true);
                        // This split key joins two paths with a comma, the package short name and
                        // the variation point's short label. The other splitable properties here
                        // use a single name.
                        propertyDescriptor.Splitkey = "arPackage.shortName, arPackage.variationPoint.shortLabel";
                        // Among these descriptors, only this property sets LatestBindingTime, and
                        // its value is blueprintDerivationTime.
                        propertyDescriptor.LatestBindingTime = "blueprintDerivationTime";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
