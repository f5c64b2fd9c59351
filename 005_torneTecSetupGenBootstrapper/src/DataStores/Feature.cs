/*
 * Represents one installable package as a node of the feature tree, holding its Package, its MSI
 * size and the selection flags used by the GUI and install logic. Children are linked through
 * required and optional lists that FeatureStore fills. The lists accept duplicates, so the caller
 * checks Contains first. The properties ending in 4Xml turn the state into plain bools and strings
 * for XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using torneTec.SetupGen.PackageDB;
using System.Xml.Serialization;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// internal dataStore class for Setup Setup Generator Version 3.0 packages
    /// </summary>

    /// Elements of this class represent the packages (mainsetup and twins)
    [DebuggerDisplay("{Package}")]
    public class Feature: IFeature
    {
        /// <summary>
        /// A child Feature object can sit in the lists of several parents, because FeatureStore
        /// keeps one instance per package GUID.
        /// </summary>
        private IList<Feature> m_RequiredFeatures = new List<Feature>();
        private IList<Feature> m_OptionalFeatures = new List<Feature>();

        /* GUI and installation logic fields */
        private Package m_Package = null;
        private bool m_LicenseOk = false;
        private bool m_ToBeInstalled = false;
        private long m_Size = 0;
        private bool m_InitialSelectedOrTwinSelectedState = false;
        /// <summary>
        /// OldInstallationState holds what FeatureStore.TreeStateFromString read as installed,
        /// while NewSelectionState tracks the target selection. FeatureStore's sync methods copy
        /// between these two and ToBeInstalled.
        /// </summary>
        private bool m_OldInstallationState = false;
        private bool m_NewSelectionState = false;

        #region GUI and installation logic properties
        /// <summary>
        /// Package oject that get this educated
        /// </summary>
        [XmlIgnore]
        public Package Package
        {
            get
            {
                return m_Package;
            }
            // The setter rejects null, so a Feature built through the public constructor always
            // has a Package; only the parameterless serialization constructor leaves it null.
            private set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "value must not be null.");
                }
                m_Package = value;
            }
        }

        [XmlIgnore]
        public Guid PackageGuid
        {
            get
            {
                // Package is null only for an instance from the parameterless constructor;
                // Guid.Empty is returned then.
                if (Package != null)
                {
                    return Package.GUID;
                }
                else
                {
                    return Guid.Empty;
                }
            }
        }

        [XmlIgnore]
        public ICollection<Feature> RequiredFeatures
        {
            get
            {
                return m_RequiredFeatures;
            }
        }

        /// <summary>
        /// Appends without a duplicate check; FeatureStore.AddChildrenAndRelations checks
        /// RequiredFeatures.Contains before it calls this.
        /// </summary>
        public void addRequiredFeature(Feature value)
        {
            this.m_RequiredFeatures.Add(value);
        }


        [XmlIgnore]
        public ICollection<Feature> OptionalFeatures
        {
            get
            {
                return m_OptionalFeatures;
            }
        }

        /// <summary>
        /// Same as addRequiredFeature: no duplicate check here, the caller tests
        /// OptionalFeatures.Contains first.
        /// </summary>
        public void addOptionalFeature(Feature value)
        {
            this.m_OptionalFeatures.Add(value);
        }

        [XmlIgnore]
        public bool? ForceByPackageData
        {
            get
            {
                // Mirrors Package.Visible: null means no forced visibility, true forced visible,
                // false forced hidden. Package is read without a null check, so this needs a
                // Package.
                if (Package.Visible != null)
                    return (bool)Package.Visible;
                else
                    return null;
            }
        }

        [XmlIgnore]
        public bool LicenseOk
        {
            get
            {
                return m_LicenseOk;
            }
            set
            {
                m_LicenseOk = value;
            }
        }

        [XmlIgnore]
        public bool ToBeInstalled
        {
            get 
            {
                return m_ToBeInstalled;
            }
            set
            {
                m_ToBeInstalled = value;
            }
        }

        [XmlIgnore]
        public long Size
        {
            // Set from FeatureStore's MSI feature size map, or 0 when no sizes were given.
            // TreeStateFromString adds it to Globals.AlreadyInstalledSize for features read back
            // as installed.
            get
            {
                return m_Size;
            }
            set
            {
                m_Size = value;
            }
        }

        [XmlIgnore]
        public bool InitialSelectedOrTwinSelectedState
        {
            get
            {
                return m_InitialSelectedOrTwinSelectedState;
            }
            // The setters of this and the next two states are internal, so only code in this
            // assembly, such as FeatureStore's sync methods, changes them.
            internal set
            {
                m_InitialSelectedOrTwinSelectedState = value;
            }
        }

        [XmlIgnore]
        public bool OldInstallationState
        {
            get
            {
                return m_OldInstallationState;
            }
            internal set
            {
                m_OldInstallationState = value;
            }
        }

        [XmlIgnore]
        public bool NewSelectionState
        {
            get
            {
                return m_NewSelectionState;
            }
            internal set
            {
                m_NewSelectionState = value;
            }
        }
        #endregion //GUI and installation logic properties

        #region constructors
        /// <summary>
        /// default constructor for serialization
        /// </summary>
        private Feature()
        {
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="package">Package oject that get this educated</param>
        /// <param name="size">Size of package</param>
        public Feature(Package package, long size)
        {
            // Checked here as well as in the Package setter so that the exception names the
            // "package" parameter instead of "value".
            if (package == null)
            {
                throw new ArgumentNullException("package", "package must not be null.");
            }
            Package = package;
            Size = size;
        }
        #endregion //constructors

        /* Workaround XML-Serializer... (serializer works only with public properties and fields)*/
        [XmlAttribute("Selected")]
        public bool Selected4Xml
        {
            // Reports ToBeInstalled, not NewSelectionState.
            get
            {
                return this.ToBeInstalled;
            }
        }

        [XmlAttribute("LicenseOk")]
        public bool LicenseOk4Xml
        {
            get
            {
                return this.LicenseOk;
            }
        }

        [XmlElement("ForceByPackageData")]
        public string ForceByPackageData4Xml
        {
            get
            {
                // Maps the tri-state value: null gives "Unspecified", true "Force Visible", false
                // "Force Hide".
                if (ForceByPackageData == null)
                    return "Unspecified";
                else if (ForceByPackageData == true)
                    return "Force Visible";
                else
                    return "Force Hide";
            }
        }

        [XmlElement("PackageGuid")]
        public string Guid4Xml
        {
            get
            {
                // Goes through PackageGuid, so a Feature without a Package gives the text of
                // Guid.Empty instead of throwing.
                return PackageGuid.ToString();
            }
        }

        [XmlElement("Size")]
        public string Size4Xml
        {
            get
            {
                return Size.ToString();
            }
        }
    }
}
