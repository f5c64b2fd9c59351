using System;

namespace torneTec.AutosarCompare.Components.Comparator.PropertyChanged
{
    /// <summary>
    /// Declares that a change of the Source property also changes the Target property
    /// (read by NotifyPropertyChanged).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    internal class PropertyDependencyAttribute : Attribute
    {
        public string Source { get; }
        public string Target { get; }

        public PropertyDependencyAttribute(string source, string target)
        {
            Source = source;
            Target = target;
        }
    }
}
