using System;

namespace torneTec.SetupGen.Bootstrapper.DataStores.Exceptions
{
    /// <summary>A setup step failed; the bootstrapper ends with the collected error level.</summary>
    public class BootstrapperException : Exception
    {
        public BootstrapperException(string message) : base(message) { }
        public BootstrapperException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>A vital action failed or could not be run.</summary>
    public class ActionExecutionException : Exception
    {
        public ActionExecutionException(string message) : base(message) { }
        public ActionExecutionException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>The feature store could not be built from the package tree.</summary>
    public class FeatureStoreInitializationException : Exception
    {
        public FeatureStoreInitializationException(string message) : base(message) { }
        public FeatureStoreInitializationException(string message, Exception inner) : base(message, inner) { }
    }
}
