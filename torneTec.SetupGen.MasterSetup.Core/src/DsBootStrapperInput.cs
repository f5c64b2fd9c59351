/*
 * Reads the input of an unattended bootstrapper run from an XML file into a DsBootStrapperInput:
 * the main product GUID from a root attribute, a list of feature names and a name/value property
 * map. Load is the only way in. It parses the whole file in one pass and turns any failure
 * (missing file, malformed XML, missing or unparsable GUID) into a BootStrapperInputException that
 * names the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using torneTec.SetupGen.MasterSetup.Core.Exceptions;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Core.Interfaces
{
    /// <summary>The product part of the user input: the properties that the bootstrapper takes over.</summary>
    public interface IDsUserInputProduct
    {
        IDictionary<string, string> DsBootStrapperProperties { get; }
    }

    /// <summary>The user input of an unattended (configuration file driven) bootstrapper run.</summary>
    public interface IDsBootStrapperInput
    {
        Guid MainProductCode { get; }
        /// <summary>The feature (package) names to install.</summary>
        IList<string> Features { get; }
        IDsUserInputProduct DsUserInputProduct { get; }
    }
}

namespace torneTec.SetupGen.MasterSetup.Core.Exceptions
{
    public class BootStrapperInputException : Exception
    {
        public BootStrapperInputException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace torneTec.SetupGen.MasterSetup.Core
{
    public class DsUserInputProduct : IDsUserInputProduct
    {
        public IDictionary<string, string> DsBootStrapperProperties { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// The user input file: &lt;DsBootStrapperInput MainProductCode="{...}"&gt;&lt;Feature&gt;name&lt;/Feature&gt;...
    /// &lt;Property Name="" Value=""/&gt;...&lt;/DsBootStrapperInput&gt;
    /// </summary>
    public class DsBootStrapperInput : IDsBootStrapperInput
    {
        public Guid MainProductCode { get; set; }
        public IList<string> Features { get; } = new List<string>();
        public IDsUserInputProduct DsUserInputProduct { get; } = new DsUserInputProduct();

        public static DsBootStrapperInput Load(string fileName)
        {
            try
            {
                XElement root = XDocument.Load(fileName).Root;
                // A missing MainProductCode attribute casts to null, so Guid.Parse throws and Load
                // reports it through the catch below.
                DsBootStrapperInput input = new DsBootStrapperInput { MainProductCode = Guid.Parse((string)root.Attribute("MainProductCode")) };
                foreach (XElement feature in root.Elements("Feature"))
                    input.Features.Add(feature.Value.Trim());
                foreach (XElement property in root.Elements("Property"))
                    input.DsUserInputProduct.DsBootStrapperProperties[(string)property.Attribute("Name")] = (string)property.Attribute("Value") ?? string.Empty;
                return input;
            }
            catch (Exception ex)
            {
                // The original exception is passed as the inner exception, so its type and stack
                // trace stay reachable.
                throw new BootStrapperInputException("Can't read the configuration file \"" + fileName + "\": " + ex.Message, ex);
            }
        }
    }
}
