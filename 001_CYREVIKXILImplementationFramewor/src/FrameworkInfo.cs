/*
 * Holds read-only data about one framework implementation: its vendor name, product version, XIL
 * version and a numeric, sortable form of the product version. Every value is set once in the
 * constructor and only exposed through getters.
 */
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Implementation.Framework.Framework;
using CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.FrameworkFactory.Framework
{ 
    public class FrameworkInfo : IFrameworkInfo
    {
        private string m_productVersion;
        
        private string m_vendorName;
        
        private string m_xilVersion;

        /// <summary>
        /// Stored as the reference passed in, not copied, so later changes to that list show
        /// through SortableProductVersion.
        /// </summary>
        private IList<UInt16> m_sortableProductVersion; 


        /// <summary>
        /// No argument is checked; nulls are stored and returned unchanged.
        /// </summary>
        public FrameworkInfo(string productVersion, string vendorName, string xilVersion, IList<UInt16> sortableProductVersion)
        {
            m_productVersion = productVersion;
            m_vendorName = vendorName;
            m_xilVersion = xilVersion;
            m_sortableProductVersion = sortableProductVersion;
        }

        public string ProductVersion
        {
            get
            {
                return m_productVersion;
            }
        }

        public string VendorName
        {
            get
            {
                return m_vendorName;
            }
        }

        public string XILVersion
        {
            get
            {
                return m_xilVersion;
            }
        }

        public IList<UInt16> SortableProductVersion
        {
            get
            {
                return m_sortableProductVersion;
            }
        }
    }
}
