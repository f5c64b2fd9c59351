using torneTec.SetupGen.Helpers.Arp;
using System.Collections.Generic;



namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// store for the installed instances
    /// </summary>
    class InstanceStore
    {
        #region Members

        /// <summary>
        /// One list shared by every caller for the whole process.
        /// </summary>
        private static List<ArpMainEntry> m_installedInstances = new List<ArpMainEntry>();
        #endregion


        #region Fields
        public static List<ArpMainEntry> InstalledInstances
        {
            get
            {
                return m_installedInstances;
            }

            set
            {
                // The old list is emptied before the swap, so any caller still holding it sees it
                // cleared; passing the same list back keeps its entries.
                if (!ReferenceEquals(m_installedInstances, value))
                    m_installedInstances.Clear();
                m_installedInstances = value;
            }
        }


        #endregion
    }
}
