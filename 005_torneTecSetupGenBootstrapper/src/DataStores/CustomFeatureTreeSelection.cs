/*
 * A process-wide static holder for a list of feature names and a success flag, which start as an
 * empty list and true. The setter replaces the list reference rather than its contents.
 */
using System.Collections.Generic;

namespace torneTec.SetupGen.Bootstrapper.Datastores
{
    public static class CustomFeatureTreeSelection
    {
        private static IList<string> loadedCustomFeatureTreeSelection = new List<string>();

        private static bool custumSelectionSucceeded = true;

        public static IList<string> LoadedCustomFeatureTreeSelection
        {
            get { return loadedCustomFeatureTreeSelection; }
            set { loadedCustomFeatureTreeSelection = value; }
        }

        public static bool CustumSelectionSucceeded
        {
            get { return custumSelectionSucceeded; }
            set { custumSelectionSucceeded = value; }
        }
    }
}
