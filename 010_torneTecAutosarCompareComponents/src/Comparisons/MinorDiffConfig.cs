/*
 * Holds one named set of AUTOSAR property names that the comparator treats as minor differences,
 * and answers membership questions through IsMinorDiffProperty. A config is built from a validated
 * settings file, from the settings held in the comparator options, or directly from a set object.
 * The first two look the set up by name and throw UnknownMinorDifferencesSetNameException when
 * none matches. Only configs loaded from a file record that file, and it takes part in equality.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.Comparator.Options;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class MinorDiffConfig : IMinorDifferencesSet
    {
        public string Name { get; }
        public string Description { get; }
        public FileInfo ExternalFile { get; }

        private ISet<string> Properties { get; }

        /// <summary>
        /// Has no properties, so IsMinorDiffProperty returns false for every name, and its
        /// ExternalFile is null.
        /// </summary>
        public static MinorDiffConfig Empty()
        {
            return new MinorDiffConfig("<None>", string.Empty);
        }
        public static MinorDiffConfig FromFile(FileInfo file, string name)
        {
            if (file == null) throw new ArgumentNullException(nameof(file));

            AutosarCompareSettings settings = AutosarCompareSettings.ValidateAndLoadFromFile(file.FullName);
            // The lookup uses an exact, case-sensitive name match, and if several sets share a
            // name the first one wins.
            MinorDifferencesSet set = settings.MinorDifferencesSets.FirstOrDefault(s => s.Name == name);
            if (set == null)
            {
                throw new UnknownMinorDifferencesSetNameException(
                    string.Format(global::torneTec.AutosarCompare.Components.Comparator.Properties.ExceptionResources.UnknownMinorDifferencesSetNameException_FromFile, name, file.FullName),
                    name);
            }
            return new MinorDiffConfig(set, file);
        }

        public static MinorDiffConfig FromOptions(string name)
        {
            // Reads the settings held by the global options instead of a file, so the result has
            // no ExternalFile.
            MinorDifferencesSet set = ComparatorOptions.AutosarCompareSettings.Value.MinorDifferencesSets
                .FirstOrDefault(s => s.Name == name);
            if (set == null)
            {
                throw new UnknownMinorDifferencesSetNameException(
                    string.Format(global::torneTec.AutosarCompare.Components.Comparator.Properties.ExceptionResources.UnknownMinorDifferencesSetNameException_FromOptions, name),
                    name);
            }
            return FromSet(set);
        }

        public static MinorDiffConfig FromSet(MinorDifferencesSet set) => new MinorDiffConfig(set);

        private MinorDiffConfig(string name, string description)
        {
            Name = name;
            Description = description;
            Properties = new HashSet<string>();
        }

        /// <summary>
        /// The chained constructor runs first and creates the empty Properties set that ReadFrom
        /// then fills.
        /// </summary>
        private MinorDiffConfig(MinorDifferencesSet set) : this(set.Name, set.Description)
        {
            ReadFrom(set);
        }

        private MinorDiffConfig(MinorDifferencesSet set, FileInfo externalFile) : this(set)
        {
            ExternalFile = externalFile;
        }

        private void ReadFrom(MinorDifferencesSet set)
        {
            // Null values are skipped, and repeated values collapse into one entry because
            // Properties is a hash set.
            foreach (string property in set.AutosarProperties.Select(ap => ap.Value).Where(p => p != null))
            {
                Properties.Add(property);
            }
        }

        public bool IsMinorDiffProperty(string propertyName) => Properties.Contains(propertyName);

        protected bool Equals(MinorDiffConfig other)
        {
            // Identity is the set name plus the file's full path, and property contents are not
            // compared. Two configs named "A", one from options and one from a file, are unequal
            // because null differs from the path.
            return Name == other.Name && ExternalFile?.FullName == other.ExternalFile?.FullName;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((MinorDiffConfig)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same two values that Equals compares, so equal configs always produce
            // equal hash codes.
            return new Tuple<string, string>(Name, ExternalFile?.FullName).GetHashCode();
        }
    }
}
