// Stand-in for Prism (Prism.Wpf regions): the navigation overload the licence administration module (061) calls.
using System;

namespace Prism.Regions
{
    public static class RegionManagerNavigationExtensions
    {
        /// <summary>Navigates the region to the view of this name, with a callback and parameters.</summary>
        public static void RequestNavigate(this IRegionManager regionManager, string regionName, string source, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
            => regionManager.RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute), navigationCallback, navigationParameters);
    }
}
