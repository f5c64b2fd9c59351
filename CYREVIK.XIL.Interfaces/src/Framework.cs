// XIL API interfaces of the framework side, written from the parts that call and implement them.
using System;
using System.Collections.Generic;

namespace CYREVIK.XIL.Interfaces.Framework
{
    /// <summary>A framework implementation that a framework factory loads through its manifest.</summary>
    public interface IFramework
    {
        CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IQuantityFactory QuantityFactory { get; }
    }

    /// <summary>Finds and creates framework implementations.</summary>
    public interface IFrameworkFactory
    {
        IFramework CreateVendorSpecificFramework(string vendorName, string productVersion);
        IFramework CreateVendorSpecificFramework2(string vendorName, string productVersion, string xilVersion);
        IList<IFrameworkInfo> GetAvailableFrameworks();
    }

    /// <summary>Describes one registered framework.</summary>
    public interface IFrameworkInfo
    {
        string ProductVersion { get; }
        string VendorName { get; }
        string XILVersion { get; }
        IList<ushort> SortableProductVersion { get; }
    }
}

namespace CYREVIK.XIL.Interfaces.Framework.Error
{
    /// <summary>Base of all framework errors: a code and a vendor code, each with a description.</summary>
    public abstract class XILException : Exception
    {
        protected XILException(Exception innerException, string message) : base(message, innerException)
        {
        }

        public abstract ulong Code { get; }
        public abstract string CodeDescription { get; }
        public abstract ulong VendorCode { get; }
        public abstract string VendorCodeDescription { get; }
    }

    public abstract class FrameworkException : XILException
    {
        protected FrameworkException(Exception innerException, string message) : base(innerException, message) { }
    }

    public abstract class ControlException : XILException
    {
        protected ControlException(Exception innerException, string message) : base(innerException, message) { }
    }

    public abstract class MappingException : XILException
    {
        protected MappingException(Exception innerException, string message) : base(innerException, message) { }
    }

    public abstract class MeasuringException : XILException
    {
        protected MeasuringException(Exception innerException, string message) : base(innerException, message) { }
    }

    public abstract class StimulationException : XILException
    {
        protected StimulationException(Exception innerException, string message) : base(innerException, message) { }
    }

    public abstract class VariablesException : XILException
    {
        protected VariablesException(Exception innerException, string message) : base(innerException, message) { }
    }
}
