/*
 * Declares the root object, marked by IAutosarRootElement. FileInfoComment, AdminData and
 * Introduction are settable, each with a Create method returning the matching type. ArPackages is
 * get-only, so packages are changed through the GalroDorPackageCollection it returns rather than
 * by replacing that collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosar : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarRootElement {
        
        IFileInfoComment FileInfoComment {
            get;
            set;
        }

        IAdminData AdminData {
            get;
            set;
        }

        IDocumentationBlock Introduction {
            get;
            set;
        }

        GalroDorPackageCollection ArPackages {
            get;
        }
        
        IFileInfoComment CreateFileInfoComment();
        
        IAdminData CreateAdminData();
        
        IDocumentationBlock CreateIntroduction();
    }
}
