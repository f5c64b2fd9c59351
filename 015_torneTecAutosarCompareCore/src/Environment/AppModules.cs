namespace torneTec.AutosarCompare.Core.Environment
{
    /// <summary>
    /// Contains the <see cref="AppModule"/>s of the application.
    /// </summary>
    public static class AppModules
    {
        /// <summary>
        /// Contains <see cref="AppModule"/>s for libraries.
        /// </summary>
        public static class Libraries
        {
            /// <summary>
            /// Each AppModule is built from a group number and an id within the group; libraries
            /// use group 100.
            /// </summary>
            private const int MainModuleNumber = 100;

            /// <summary>
            /// Core library.
            /// </summary>
            public static readonly AppModule Core = new AppModule(MainModuleNumber, 100);

            /// <summary>
            /// UI Core library.
            /// </summary>
            public static readonly AppModule UICore = new AppModule(MainModuleNumber, 200);
        }

        /// <summary>
        /// Contains <see cref="AppModule"/>s for components, i. e. executables.
        /// </summary>
        public static class Components
        {
            /// <summary>
            /// Executables use group 90, with ids in steps of 100.
            /// </summary>
            private const int MainModuleNumber = 90;

            /// <summary>
            /// CommandLine.
            /// </summary>
            public static readonly AppModule CommandLine = new AppModule(MainModuleNumber, 100);

            /// <summary>
            /// Comparator.
            /// </summary>
            public static readonly AppModule Comparator = new AppModule(MainModuleNumber, 200);

            /// <summary>
            /// ComparisonViewer.
            /// </summary>
            public static readonly AppModule ComparisonViewer = new AppModule(MainModuleNumber, 300);

            /// <summary>
            /// Rule based Merger.
            /// </summary>
            public static readonly AppModule RuleBasedMerger = new AppModule(MainModuleNumber, 400);
        }

        /// <summary>
        /// Contains <see cref="AppModule"/>s for plugins.
        /// </summary>
        public static class Plugins
        {
            /// <summary>
            /// Plugins use group 80.
            /// </summary>
            private const int MainModuleNumber = 80;

            /// <summary>
            /// SessionManagerPlugin.
            /// </summary>
            public static readonly AppModule SessionManagerPlugin = new AppModule(MainModuleNumber, 100);
        }
    }
}
