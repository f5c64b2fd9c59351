using System.Collections.Generic;
using System.Net;
using System.Text;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    public static partial class Util
    {
        /// <summary>
        /// Appends one table of the validation report: the header of the results' kind and one row
        /// per result. An empty list adds nothing. Differences are marked with class "different".
        /// </summary>
        private static void ConvertToHtmlTable(List<ValidationResult> validationResults, StringBuilder sb)
        {
            if (validationResults.Count == 0)
                return;

            sb.AppendLine("<table>");
            sb.AppendLine(GetHtmlTableHeader(validationResults[0].SoftwareKind));
            foreach (var result in validationResults)
            {
                sb.Append(result.IsDifferent ? "<tr class=\"different\">" : "<tr>");
                sb.Append("<td>").Append(WebUtility.HtmlEncode(result.Software)).Append("</td>");
                sb.Append("<td>").Append(HtmlValue(result.IsInstalled)).Append("</td>");
                sb.Append("<td>").Append(HtmlValue(result.IsExpected)).Append("</td>");
                if (result.SoftwareKind == SoftwareKind.MatlabIntegration)
                    sb.Append("<td>").Append(HtmlValue(result.IsPreferred)).Append("</td>");
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table>");
        }

        private static string HtmlValue(bool? value) => value.HasValue ? value.ToString().ToLower() : ConstantValues.Unknown;
    }
}
