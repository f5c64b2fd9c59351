/*
 * Lists standard revisions as plain strings, plus custom specification references and custom
 * SdgDef references. All three are get-only, so entries are added to or removed from the returned
 * lists, which cannot be replaced through this interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    using System.Collections.Generic;
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IBaseline : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        IList<System.String> StandardRevisions {
            get;
        }

        IDocumentationObjectRefCollection CustomSpecificationRefs {
            get;
        }

        ISdgDefObjectRefCollection CustomSdgDefRefs {
            get;
        }
    }
}
