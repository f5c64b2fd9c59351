/*
 * Exposes the mapping data held by a SmartAccess as interface objects: conversion tables,
 * framework labels, testbench labels, raster and string mappings, and units. Each Get-All method
 * walks the nested lists under MappingSource, first the outer list and then its inner entries. It
 * wraps each entry in a new info object and returns an empty list when the outer list is null. The
 * lookup methods either scan the same structures for a matching Id or PortId, or hand the work to
 * SmartAccess. The scans throw a mapping-invalid exception carrying the requested name when
 * nothing matches. Every call builds fresh wrapper objects, so two calls never return the same
 * instances.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    public class FrameworkMapping : IFrameworkMapping
    {

        #region Private-Attributes
        /// <summary>
        /// The only state of the class. Every member dereferences it and its MappingSource, so a
        /// null passed to the constructor surfaces on the first call rather than at construction.
        /// </summary>
        private SmartAccess m_smartAccess;
        #endregion

        #region Konstruktor
        public FrameworkMapping(SmartAccess smartAccess)
        {
            m_smartAccess = smartAccess;
        }
        #endregion

        #region IFrameworkMapping Member
        /// <summary>
        /// Flattens every ConversionTable entry of every ConversionTableList into one list, in
        /// source order. A null outer list yields an empty list rather than an exception.
        /// </summary>
        public IList<IConversionTable> GetAllConversionTables()
        {
            IList<IConversionTable> list = new List<IConversionTable>();

            if (m_smartAccess.MappingSource.ConversionTableList != null)
            {
                foreach (MappingConversionTableList root in m_smartAccess.MappingSource.ConversionTableList)
                {
                    foreach (MappingConversionTableListConversionTable mappingConversionTableListConversionTable in root.ConversionTable)
                    {
                        list.Add(new ConversionTable(mappingConversionTableListConversionTable));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Follows the same flattening pattern as GetAllConversionTables. Each wrapper also
        /// receives the SmartAccess, which the conversion-table wrappers do not.
        /// </summary>
        public IList<IFrameworkMappingInfo> GetAllFrameworkMappingInfos()
        {
            IList<IFrameworkMappingInfo> list = new List<IFrameworkMappingInfo>();

            if (m_smartAccess.MappingSource.FrameworkLabelList != null)
            {
                foreach (MappingFrameworkLabelList root in m_smartAccess.MappingSource.FrameworkLabelList)
                {
                    foreach (MappingFrameworkLabelListFrameworkLabel mappingFrameworkLabelListFrameworkLabel in root.FrameworkLabel)
                    {
                        list.Add(new FrameworkMappingInfo(mappingFrameworkLabelListFrameworkLabel, m_smartAccess));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Raster mappings are returned typed as IStringMappingInfo. They come from the
        /// RasterMappingList of each MappingTable in turn.
        /// </summary>
        public IList<IStringMappingInfo> GetAllRasterMappingInfos()
        {
            IList<IStringMappingInfo> list = new List<IStringMappingInfo>();

            if (m_smartAccess.MappingSource.MappingTable != null)
            {
                foreach (MappingMappingTable mappingMappingTable in m_smartAccess.MappingSource.MappingTable)
                {
                    foreach (MappingMappingTableRasterMapping mappingMappingTableRasterMapping in mappingMappingTable.RasterMappingList)
                    {
                        list.Add(new RasterMappingInfo(mappingMappingTableRasterMapping));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Walks three levels: table, string mapping group, then single mapping. Each
        /// StringMappingInfo gets its group as well as the mapping, so a group with 3 mappings adds
        /// 3 entries that share the same group.
        /// </summary>
        public IList<IStringMappingInfo> GetAllStringMappingInfos()
        {
            IList<IStringMappingInfo> list = new List<IStringMappingInfo>();

            if (m_smartAccess.MappingSource.MappingTable != null)
            {
                foreach (MappingMappingTable mappingMappingTable in m_smartAccess.MappingSource.MappingTable)
                {
                    foreach (MappingMappingTableStringMappingGroup mappingMappingTableStringMappingGroup in mappingMappingTable.StringMappingList)
                    {
                        foreach (StringMappingType mappingMappingTableStringMappingGroupStringMapping in mappingMappingTableStringMappingGroup.StringMapping)
	                    {
                            list.Add(new StringMappingInfo(mappingMappingTableStringMappingGroup, mappingMappingTableStringMappingGroupStringMapping ));
	                    }
                    }
                }
            }

            return list;

        }

        /// <summary>
        /// The PortId passed to each wrapper comes from the enclosing list, so every label in one
        /// list is reported with that list's port.
        /// </summary>
        public IList<ITestbenchMappingInfo> GetAllTestbenchMappingInfos()
        {
            IList<ITestbenchMappingInfo> list = new List<ITestbenchMappingInfo>();

            if (m_smartAccess.MappingSource.TestbenchLabelList != null)
            {
                foreach (MappingTestbenchLabelList mappingTestbenchLabelList in m_smartAccess.MappingSource.TestbenchLabelList)
                {
                    foreach (MappingTestbenchLabelListTestbenchLabel mappingTestbenchLabelListTestbenchLabel in mappingTestbenchLabelList.TestbenchLabel)
                    {
                        list.Add(new TestbenchMappingInfo(mappingTestbenchLabelListTestbenchLabel, mappingTestbenchLabelList.PortId, m_smartAccess));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Delegates to SmartAccess; no unit data is read from MappingSource here.
        /// </summary>
        public IList<IUnit> GetAllUnits()
        {
            return m_smartAccess.GetUnits();
        }

        /// <summary>
        /// Linear search comparing Id with ==, which is an ordinal, case-sensitive string
        /// comparison. The first match wins, so with duplicate Ids the earliest table in source
        /// order is returned.
        /// </summary>
        public IConversionTable GetConversionTableByName(string conversionTableName)
        {
            if (m_smartAccess.MappingSource.ConversionTableList != null)
            {
                foreach (MappingConversionTableList root in m_smartAccess.MappingSource.ConversionTableList)
                {
                    foreach (MappingConversionTableListConversionTable mappingConversionTableListConversionTable in root.ConversionTable)
                    {
                        if (mappingConversionTableListConversionTable.Id == conversionTableName)
                        {
                            return new ConversionTable(mappingConversionTableListConversionTable);
                        }
                    }
                }
            }
            // Reached both when no Id matches and when the outer list is null. The requested name
            // is the exception argument.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.INVALID_ARGUMENT, new string[1] { conversionTableName }, null);
        }

        /// <summary>
        /// Finding the label, and any failure to find it, are left to
        /// SmartAccess.SearchFrameworkLabel. Its result is wrapped here without a check.
        /// </summary>
        public IFrameworkMappingInfo GetFrameworkMappingInfoByLabelName(string frameworkLabelName)
        {
             MappingFrameworkLabelListFrameworkLabel mappingFrameworkLabelListFrameworkLabel = m_smartAccess.SearchFrameworkLabel(frameworkLabelName);
             IFrameworkMappingInfo frameworkMappingInfo = new FrameworkMappingInfo(mappingFrameworkLabelListFrameworkLabel, m_smartAccess);
            return frameworkMappingInfo;
        }

        /// <summary>
        /// Collects every raster mapping whose PortId matches, across all tables. Unlike the
        /// string-mapping lookup, it does not stop at the first hit.
        /// </summary>
        public IList<IStringMappingInfo> GetRasterMappingInfosByPortInstanceName(string portInstanceName)
        {
            IList<IStringMappingInfo> list = new List<IStringMappingInfo>();

            if (m_smartAccess.MappingSource.MappingTable != null)
            {
                foreach (MappingMappingTable mappingMappingTable in m_smartAccess.MappingSource.MappingTable)
                {
                    foreach (MappingMappingTableRasterMapping mappingMappingTableRasterMapping in mappingMappingTable.RasterMappingList)
                    {
                        if (mappingMappingTableRasterMapping.PortId == portInstanceName)
                        {
                            list.Add(new RasterMappingInfo(mappingMappingTableRasterMapping));
                        }
                    }
                }
            }

            // An empty result is turned into an exception, so callers never receive an empty list.
            // This also covers a null MappingTable.
            if (list.Count == 0)
            {
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.INVALID_ARGUMENT, new string[1] { portInstanceName }, null);
                
            }

            return list;

        }

        /// <summary>
        /// Stops at the first group whose PortId matches and returns only that group's mappings.
        /// Later groups or tables with the same port are ignored.
        /// </summary>
        public IList<IStringMappingInfo> GetStringMappingInfosByPortInstanceName(string portInstanceName)
        {
            IList<IStringMappingInfo> list = new List<IStringMappingInfo>();

            if (m_smartAccess.MappingSource.MappingTable != null)
            {
                foreach (MappingMappingTable mappingMappingTable in m_smartAccess.MappingSource.MappingTable)
                {
                    foreach (MappingMappingTableStringMappingGroup mappingMappingTableStringMappingGroup in mappingMappingTable.StringMappingList)
                    {
                        if (mappingMappingTableStringMappingGroup.PortId == portInstanceName)
                        {
                            foreach (StringMappingType mappingMappingTableStringMappingGroupStringMapping in mappingMappingTableStringMappingGroup.StringMapping)
                            {
                                list.Add(new StringMappingInfo(mappingMappingTableStringMappingGroup, mappingMappingTableStringMappingGroupStringMapping));
                            }
                            // The return happens even if the matching group holds no mappings, so
                            // an existing port with an empty group yields an empty list rather
                            // than an exception.
                            return list;
                        }
                    }
                }
            }
            // Thrown only when no group in any table has the requested PortId.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.INVALID_ARGUMENT, new string[1] { portInstanceName }, null);
        }

        /// <summary>
        /// Resolves a framework name to its testbench name within one port's string mappings. For
        /// example, abstractIdentifier "A" on port "P" returns the TestBenchName of the first
        /// mapping on P whose FrameworkName is "A".
        /// </summary>
        public string GetStringMappingValue(string abstractIdentifier, string portInstanceName)
        {
            // Throws for an unknown port before any name comparison takes place.
            IList<IStringMappingInfo> list = GetStringMappingInfosByPortInstanceName(portInstanceName);

            // The loop casts each entry to the concrete StringMappingInfo. This holds because the
            // lookup above builds only StringMappingInfo objects.
            foreach (StringMappingInfo stringMappingInfo in list)
            {
                if (stringMappingInfo.FrameworkName == abstractIdentifier)
                {
                    return stringMappingInfo.TestBenchName;
                }
            }

            // Thrown when the port exists but none of its mappings has that FrameworkName. The
            // identifier, not the port, is reported.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.INVALID_ARGUMENT, new string[1] { abstractIdentifier }, null);
        }

        /// <summary>
        /// Filters labels by the PortId of their enclosing list and keeps matches from every list,
        /// not just the first matching one.
        /// </summary>
        public IList<ITestbenchMappingInfo> GetTestbenchMappingInfosByPortInstanceName(string portInstanceName)
        {
            IList<ITestbenchMappingInfo> list = new List<ITestbenchMappingInfo>();

            if (m_smartAccess.MappingSource.TestbenchLabelList != null)
            {
                foreach (MappingTestbenchLabelList mappingTestbenchLabelList in m_smartAccess.MappingSource.TestbenchLabelList)
                {
                    foreach (MappingTestbenchLabelListTestbenchLabel mappingTestbenchLabelListTestbenchLabel in mappingTestbenchLabelList.TestbenchLabel)
                    {
                        // The test depends only on the outer list, so a matching list contributes
                        // all of its labels, and a list with no labels contributes nothing.
                        if (mappingTestbenchLabelList.PortId == portInstanceName)
                        {
                            list.Add(new TestbenchMappingInfo(mappingTestbenchLabelListTestbenchLabel, mappingTestbenchLabelList.PortId, m_smartAccess));
                        }
                    }
                }
            }

            // Also thrown when lists for the port exist but contain no labels, since the result is
            // then empty.
            if (list.Count == 0)
            {
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.INVALID_ARGUMENT, new string[1] { portInstanceName }, null);

            }

            return list;
        }

        /// <summary>
        /// Delegates directly; lookup and not-found behaviour belong to SmartAccess.GetUnitByName.
        /// </summary>
        public IUnit GetUnitByName(string unitName)
        {
            return m_smartAccess.GetUnitByName(unitName);
        }
        #endregion

    }
}
