using torneTec.InterfaceDefinitions.PlatformManagement;

// Part of the product's platform management foundation, missing from the sources; written from
// its callers: a registered platform together with the member board that was selected in it.
namespace torneTec.PlatformManagement.Foundation.Utils
{
    public class PlatformObjectBExtended
    {
        public PlatformObjectBExtended(IPlatformObjectBase parent, IPlatformObjectBase child)
        {
            this.parent = parent;
            this.child = child;
        }

        /// <summary>The registered platform.</summary>
        public IPlatformObjectBase parent;

        /// <summary>The selected member of the platform, or null for the platform as a whole.</summary>
        public IPlatformObjectBase child;

        /// <summary>The object that is worked on: the selected member, else the platform.</summary>
        public IPlatformObjectBase accessObject()
        {
            return child ?? parent;
        }

        public string PoName => accessObject().PoName;

        public PfmPlatformType ProvidedPlatformType => accessObject().ProvidedPlatformType;
    }
}
