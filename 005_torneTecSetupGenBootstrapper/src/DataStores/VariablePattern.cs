using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Logging;
using System;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
   /// <summary>
   /// Represents a class for pattern-variables.
   /// </summary>
   public static class VariablePattern
   {
      /// <summary>
      /// Replaces the variables in the given source.
      /// </summary>
      /// <param name="source">A string that contains variables in square-brackets like [foo], [b%bar%foo] or [?feature].</param>
      /// <returns></returns>
      public static string ReplaceVariables(string source)
      {
         // Return empty string if source contains no data.
         if (string.IsNullOrEmpty(source))
         {
            return string.Empty;
         }

         StringBuilder result = new StringBuilder(source);
         bool matched;
         // Repeats until a pass finds no bracket pair, because a substituted value may itself
         // contain placeholders.
         do
         {
            matched = false;

            // Regex pattern to find something like:
            // -   {Prefix}[{ReplType}{ReplPattern}]{Postfix}
            // -   {Prefix}[{ReplPattern}]{Postfix}
            const string pattern = @"(?<Prefix>.*?)\[(?<ReplType>[%&?$#]?)(?<ReplPattern>[^\]\[]+)\](?<Postfix>.*)";

            foreach (Match m in Regex.Matches(result.ToString(), pattern))
            {
               matched = true;

               // Extract found values from string
               string prefix = m.Groups["Prefix"].Captures[0].ToString();
               string replType = m.Groups["ReplType"].Captures[0].ToString();
               string replPattern = m.Groups["ReplPattern"].Captures[0].ToString();
               string postfix = m.Groups["Postfix"].Captures[0].ToString();

               // Try to replace values
               string replaceValue;
               try
               {
                  replaceValue = Replace(replType, replPattern);
               }
               catch (Exception _e)
               {
                  ErrorState.GuiMsiErrorLevel_6 = -100000;
                  Logger.Instance.LogErrorMessage("Variable replace: can't replace pattern \"{0}\" of type \"{1}\", exception: \"{2}\"", replPattern, replType, _e.Message);
                  // Records the error level and logs before rethrowing. The exception still
                  // reaches the caller, and EvaluateCondition does not catch it.
                  throw;
               }

               // Stops the outer loop when the value contains its own token, so a
               // self-embedding value cannot grow without end. For example, "[A]" where A is
               // "x[A]" is replaced once and not expanded again.
               if (replaceValue.Contains("[" + replType + replPattern + "]"))
               {
                  matched = false;
               }
               {
                  // Reassemble string
                  result.Length = 0;
                  result.Append(prefix);
                  result.Append(replaceValue);
                  result.Append(postfix);
               }
            }
         }
         while (matched);

         Logger.Instance.LogTraceMessage("Replaced variables in string \"{0}\", result: \"{1}\"", source, result.ToString());

         return result.ToString();
      }

      /// <summary>
      /// Replaces the pattern using given type.
      /// </summary>
      /// <param name="typeStr">Evaluation type. '%' -> Environment variable.
      /// <para>'&amp;' -> Features.</para>
      /// <para>'?' -> Changes of Features state.</para>
      /// <para>'$' -> Registry keys existence.</para>
      /// <para>'#' -> Folder and file existence.</para>
      /// </param>
      /// <param name="pattern">Name of the variable.</param>
      /// <returns></returns>
      private static string Replace(string typeStr, string pattern)
      {
         // The regex group captures at most one type character, so typeStr has length 0 or 1 here.
         if (1 < typeStr.Length)
         {
            throw new System.ArgumentException("type (\"" + typeStr + "\") must not be longer than one character.", "type");
         }
         if (pattern == null)
         {
            throw new ArgumentNullException("pattern", "pattern must not be null.");
         }
         if (pattern.Length == 0)
         {
            return string.Empty;
         }

         char type = '\0';
         if (1 == typeStr.Length)
         {
            type = typeStr[0];
         }

         string result;
         switch (type)
         {
            case '\0':
               result = ReplaceProperty(pattern);
               break;
            case '&':
               result = ReplaceFeatureInstallState(pattern);
               break;
            case '?':
               result = ReplaceFeatureInstallStateChanged(pattern);
               break;
            case '%':
               result = ReplaceEnvironmentVariable(pattern);
               break;
            case '$':
               result = ReplaceRegistryKey(pattern);
               break;
            case '#':
               result = ReplaceFolderOrFile(pattern);
               break;
            default:
               Logger.Instance.LogWarningMessage("Variable replace: ignoring unknown type \"{0}\".", type);
               result = string.Empty;
               break;
         }

         // Rebuilds the original token, type character included, for the self-reference check
         // below. An empty typeStr yields no prefix.
         string rt = typeStr.Equals('\0'.ToString()) ? string.Empty : typeStr;
         string searchPattern = "[" + rt + pattern + "]";
         // Skips nested expansion when the result still holds its own token or equals the bare
         // name. This keeps a property Foo whose value is "[Foo]" from recursing forever.
         if (!result.Contains(searchPattern) && !result.Equals(pattern))
         {
            result = ReplaceVariables(result);
         }
         return result;
      }

      private static string ReplaceProperty(string propertyName)
      {
         string propertyValue = Globals.Properties.GetProperty(propertyName);
         if (propertyValue == null)
         {
            return string.Empty;
         }
         return propertyValue;
      }

      /// <summary>
      /// Evaluates the state of the named "Feature".
      /// </summary>
      /// <param name="featureName">Name of the feature (not <c>null</c>).
      /// <para>This is the value of its Attribute <c>Name</c></para></param>
      /// <returns></returns>
      public static string ReplaceFeatureInstallState(string featureName)
      {
         string replacement = string.Empty;

         Feature feature = Globals.Features.GetFeature(featureName);
         if (feature != null)
         {
            // The code combines the old and new states: 0 = absent before and now, 1 = being
            // added, 2 = kept, 3 = being removed.
            if (!feature.OldInstallationState && !feature.NewSelectionState)
            {
               replacement = "0";
            }
            else if (!feature.OldInstallationState && feature.NewSelectionState)
            {
               replacement = "1";
            }
            else if (feature.OldInstallationState && feature.NewSelectionState)
            {
               replacement = "2";
            }
            else if (feature.OldInstallationState && !feature.NewSelectionState)
            {
               replacement = "3";
            }
            Logger.Instance.LogTraceMessage("Feature selection difference for: \"{0}\" is: \"{1}\"", feature.Package.Name, replacement);
         }
         else
         {
            // An unknown feature gives an empty string, which EvaluateCondition treats as false
            // for a bare term.
            replacement = string.Empty;
         }

         return replacement;
      }

      /// <summary>
      /// Checks if the selection state for a given feature has changed
      /// between the intial state and the current state.
      /// <para>This is just the selection state, i.e., you can never get "install the 32bit" state here...</para>
      /// </summary>
      /// <param name="featureName">Name of the feature.</param>
      /// <returns></returns>
      private static string ReplaceFeatureInstallStateChanged(string featureName)
      {
         string replacement;
         Feature feature = Globals.Features.GetFeature(featureName);

         if (feature != null)
         {
            // "1" only when the state to be installed differs from the initial (or twin)
            // selection.
            if (feature.ToBeInstalled != feature.InitialSelectedOrTwinSelectedState)
            {
               replacement = "1";
            }
            else
            {
               replacement = "0";
            }
         }
         else
         {
            replacement = string.Empty;
         }

         return replacement;
      }

      /// <summary>
      /// Replaces the environment variable with the given name.
      /// <para>Searches first in the process environment, then in the machine environment.</para>
      /// </summary>
      /// <param name="environmentVariableName">Name of the environment variable.</param>
      /// <returns></returns>
      private static string ReplaceEnvironmentVariable(string environmentVariableName)
      {
         string replaceValue = string.Empty;
         bool foundInProcess = false;

         // Check process environment
         IDictionary processEnv = System.Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Process);
         IDictionary machineEnv = System.Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);

         foreach (DictionaryEntry de in processEnv)
         {
            // Names are compared case-insensitively through culture-sensitive ToUpper.
            if (((string)de.Key).ToUpper() == environmentVariableName.ToUpper())
            {
               foundInProcess = true;
               replaceValue = (string)de.Value;
               if (null == replaceValue)
               {
                  replaceValue = string.Empty;
               }
               break;
            }
         }

         // Check machine environment
         foreach (DictionaryEntry de in machineEnv)
         {
            if (!foundInProcess && ((string)de.Key).ToUpper() == environmentVariableName.ToUpper())
            {
               replaceValue = (string)de.Value;
               if (null == replaceValue)
               {
                  replaceValue = string.Empty;
               }
               break;
            }
         }

         return replaceValue;
      }

      /// <summary>
      /// Returns "1" if the given registry key exists and "0" otherwise.
      /// </summary>
      /// <param name="registryKeyName">Name of the registry key.
      /// <para>Must start with <c>HKLM\</c>, <c>HKCU\</c> or <c>HKCR\</c>.</para>
      /// <para>Trailing messages (after the last <c>\</c>) are assumend to be named values.</para></param>
      /// <returns></returns>
      private static string ReplaceRegistryKey(string registryKeyName)
      {
         Microsoft.Win32.RegistryKey baseKey = null;
         if (registryKeyName.StartsWith(@"HKCU\"))
         {
            baseKey = Microsoft.Win32.Registry.CurrentUser;
         }
         else if (registryKeyName.StartsWith(@"HKLM\"))
         {
            baseKey = Microsoft.Win32.Registry.LocalMachine;
         }
         else if (registryKeyName.StartsWith(@"HKCR\"))
         {
            baseKey = Microsoft.Win32.Registry.ClassesRoot;
         }
         else
         {
            ErrorState.ExecuteErrorLevel_4 = -1000;
            Logger.Instance.LogErrorMessage("Can't check registry key for existence: unknown registry base \"{0}\". Assuming the key does not exist.", registryKeyName);
            return "0";
         }

         // Drops the five-character base prefix, "HKxx\".
         string keyPath = registryKeyName.Substring(5, registryKeyName.Length - 5);

         string vName;
         // A trailing "\" means only the key is tested. Otherwise the last segment is a value
         // name. For example, "HKLM\Software\Foo\Bar" opens "Software\Foo" and looks for value
         // "Bar". "HKLM\Foo" looks for value "Foo" directly under the base key.
         if (keyPath.EndsWith(@"\"))
         {
            vName = string.Empty;
         }
         else
         {
            int pos = keyPath.LastIndexOf(@"\");
            if (-1 == pos)
            {
               vName = keyPath;
               keyPath = string.Empty;
            }
            else if (0 == pos)
            {
               ErrorState.ExecuteErrorLevel_4 = -1000;
               Logger.Instance.LogErrorMessage(@"Ignoring double ""\"" in regKey: {0}.", registryKeyName);
               vName = keyPath.Substring(1);
               keyPath = string.Empty;
            }
            else
            {
               vName = keyPath.Substring(pos + 1);
               keyPath = keyPath.Substring(0, pos);
            }
         }

         Microsoft.Win32.RegistryKey key = null;
         string keyExists = "0";

         try
         {
            if (keyPath.Length != 0)
            {
               key = baseKey.OpenSubKey(keyPath);
            }
            else
            {
               key = baseKey;
            }
            
            if (key != null)
            {
               if (vName.Length != 0)
               {
                  string[] vNames = key.GetValueNames();
                  foreach (string n in vNames)
                  {
                     // The value name must match exactly, including case.
                     if (n == vName)
                     {
                        keyExists = "1";
                     }
                  }
               }
               else
               {
                  keyExists = "1";
               }
            }
         }
         catch (Exception _e)
         {
            ErrorState.ExecuteErrorLevel_4 = -1000;
            Logger.Instance.LogErrorMessage("Can't check registry key for existence: error accessing registry at \"{0}\\{1}\\{2}\", exception: \"{3}\". Assuming the key does not exist.", baseKey.Name, keyPath, vName, _e.Message);
            Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(_e));
         }

         return keyExists;
      }

      /// <summary>
      /// Checks if a folder or file exists.
      /// </summary>
      /// <param name="folderOrFileName">Name of the folder or file.</param>
      /// <returns></returns>
      private static string ReplaceFolderOrFile(string folderOrFileName)
      {
         string objectExists = "0";

         // Trailing backslashes are removed, so "C:\Temp\" and "C:\Temp" are checked alike.
         folderOrFileName = folderOrFileName.TrimEnd(new char[] { '\\' });
         if (System.IO.File.Exists(folderOrFileName) || System.IO.Directory.Exists(folderOrFileName))
         {
            objectExists = "1";
         }

         return objectExists;
      }
      
      /// <summary>
      /// Evaluates or simplifies the given condition.
      /// </summary>
      /// <param name="condition">The condition to be evaluated.</param>
      /// <returns>Logical evaluation of the string provided in.</returns>
      public static bool EvaluateCondition(string condition)
      {
         Logger.Instance.LogTraceMessage("Evaluate condition: \"{0}\"", condition);

         // Return true if condition isn't set.
         if (null == condition || string.Empty == condition)
         {
            return true;
         }

         // Prepare conditions list.
         IList<string> conditions = new List<string>();
         bool tmpResResult;
         bool isPartial;
         string partialCondition;
         string rest = condition;
         do
         {
            isPartial = false;
            partialCondition = string.Empty;
            // The condition is split only on "&&". There is no "||" and no grouping, and each part
            // is trimmed.
            int andPos = rest.IndexOf("&&");
            if (-1 != andPos)
            {
               isPartial = true;
               partialCondition = rest.Substring(0, andPos).Trim();
               rest = rest.Substring(andPos + 2, rest.Length - (andPos + 2)).Trim();
               conditions.Add(partialCondition);
            }
         }
         while (isPartial);

         // The text after the last "&&" (or the whole condition, when none is present) becomes the
         // final part.
         conditions.Add(rest);
         
         
         // Evaluate condition variables.
         tmpResResult = true;
         foreach (string condi in conditions)
         {
            string left = string.Empty;
            string right = string.Empty;
            int equalPos = condi.IndexOf("==");
            int notEqualPos = condi.IndexOf("!=");

            // "==" is tested before "!=", and only the first occurrence splits the part. For
            // example, "[&Core]==1 && [#C:\App]" is true when Core is being added and the path
            // exists.
            if (-1 != equalPos)
            {
               left = condi.Substring(0, equalPos).Trim();
               // Both sides are trimmed before expansion, so spaces inside an expanded value still
               // count in the comparison.
               right = condi.Substring(equalPos + 2, condi.Length - (equalPos + 2)).Trim();

               left  = VariablePattern.ReplaceVariables(left);
               right = VariablePattern.ReplaceVariables(right);
               // All parts are evaluated without short-circuiting, so every placeholder is
               // expanded even after a part has already failed.
               tmpResResult &= left == right;
            }
            else if (-1 != notEqualPos)
            {
               left = condi.Substring(0, notEqualPos).Trim();
               right = condi.Substring(notEqualPos + 2, condi.Length - (notEqualPos + 2)).Trim();

               left = VariablePattern.ReplaceVariables(left);
               right = VariablePattern.ReplaceVariables(right);
               tmpResResult &= left != right;
            }
            else
            {
               left = condi;

               left = VariablePattern.ReplaceVariables(left).Trim();
               // A bare term fails only when it expands to empty or "0". Any other text counts as
               // true.
               if (string.Empty == left || "0" == left)
               {
                  tmpResResult = false;
               }
            }
         }
         
         // Log and return condition result.
         Logger.Instance.LogTraceMessage("Evaluated condition: \"{0}\", result: \"{1}\"", condition, tmpResResult);
         return tmpResResult;
      }
   }
}
