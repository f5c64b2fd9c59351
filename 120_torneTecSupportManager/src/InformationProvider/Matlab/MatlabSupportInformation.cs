using System.Xml;
using torneTec.Common.Matlab;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.Matlab
{
	/// <summary>
	/// Base for the MATLAB providers. It holds the InstallServiceProvider, fixes the category, and
	/// shares the formatting so text and XML treat invalid installations alike.
	/// </summary>
	abstract class MatlabSupportInformation : BaseSupportInformation
	{
		/// <summary>
		/// Formats the display text for the Matlab installation 
		/// located beneath the given path.
		/// </summary>
		/// <param name="matlab">The matlab installation</param>
		/// <param name="matlabPath">The possibly invalid installation path</param>
		/// <returns>The installation info, or an invalid installation note for the given path.
		/// </returns>
		protected static string FormatMatlabDisplayRepresentation(IInstallService matlab, string matlabPath)
		{
			// A null service and an unverified installation both produce the invalid note, which
			// names the path and ends with '\n'.
			if(matlab != null && matlab.VerifyMatlabInstallation())
			{
				Template infoTemplate =	new Template(Resources.MatlabInfoTemplate);
				infoTemplate.ExpandProperties(matlab);
				return infoTemplate.ToString();
			}
			return string.Format(Resources.InvalidMatlabInstall, matlabPath)+"\n";
		}

		/// <summary>
		/// Writes the XML representation of the Matlab installation 
		/// located beneath the given path.
		/// </summary>
		/// <param name="matlab">The matlab installation</param>
		/// <param name="matlabPath">The possibly invalid installation path</param>
		/// <param name="writer">The writer receiving the XML</param>
		protected static void FormatMatlabXmlRepresentation(IInstallService matlab, string matlabPath, XmlWriter writer)
		{
			// Same check as the display variant. An invalid installation writes an InvalidMatlab
			// element holding the path.
			if(matlab != null && matlab.VerifyMatlabInstallation())
			{
				writer.WriteStartElement("Matlab");
				writer.WriteAttributeString("MatlabVersion", matlab.MatlabVersionLong);
				writer.WriteAttributeString("MatlabRootFullPath", matlab.MatlabRootFullPath);
				// bool.ToString writes "True" or "False".
				writer.WriteAttributeString("IsLocalInstallation", matlab.IsLocalInstallation.ToString());
				writer.WriteAttributeString("IsNative64Bit", matlab.IsNative64Bit.ToString());
				writer.WriteAttributeString("RealTimeWorkshopVersion", matlab.RealTimeWorkshopVersionLong);
				writer.WriteAttributeString("SimulinkVersion", matlab.SimulinkVersionLong);
				writer.WriteAttributeString("StateflowVersion", matlab.StateflowVersionLong);
				writer.WriteEndElement();
			}
			else
				writer.WriteElementString("InvalidMatlab", matlabPath);
		}

		protected MatlabSupportInformation(InstallServiceProvider serviceProvider)
		{
			this.serviceProvider = serviceProvider;
		}

		protected InstallServiceProvider ServiceProvider
		{
			get
			{
				return serviceProvider;
			}
		}
		#region ISupportInformationProvider Members
		public override SupportCategory Category
		{
			get
			{
				return SupportCategory.Matlab;
			}
		}

		#endregion
		#region Members

		InstallServiceProvider serviceProvider;

		#endregion
	}
}
