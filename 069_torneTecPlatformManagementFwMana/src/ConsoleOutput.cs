using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using torneTec.PlatformManagement.FwManagerCmd.Messages;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// Class to provide methods for console output.
    /// </summary>
    static class ConsoleOutput
    {
        /// <summary>
        /// Shared by every logging call in this class; while it is null, output goes to the console
        /// only and nothing is logged.
        /// </summary>
        internal static MessageHandlerAccessor msgHandlerAccessor = null;

        // Handle to MsgHandlerAccessor

       /// <summary>
        /// Handle to the MsgHandlerAccessor.
        /// </summary>
        public static MessageHandlerAccessor MsgHandlerAccessor
        {
            get
            {
                return msgHandlerAccessor;
            }
            set
            {
                msgHandlerAccessor = value;
            }
        }
        
        // Current string to be output.
        static string currentString = string.Empty;

        // Console output enable variable
        static bool consoleOutputEnable = true;

       /// <summary>
        /// Set / Get the consoleOutputEnable flag.
        /// </summary>
        public static bool ConsoleOutputEnable
        {
            get
            {
                return consoleOutputEnable;
            }
            set
            {
                consoleOutputEnable = value;
            }
        }


        /// <summary>
        /// Both start at zero until DosBoxSizeSet runs. ConsoleInput uses the width to blank a
        /// line, and a width of zero or one blanks nothing.
        /// </summary>
        static int requiredWindowWidth = 0;
        static int requiredWindowHeight = 0;

        /// <summary>
        /// Set or get the width of console window.
        /// </summary>
        public static int RequiredWindowWidth
        {
            get
            {
                return requiredWindowWidth;
            }
            set
            {
                requiredWindowWidth = value;
            }
        }

        /// <summary>
        /// Set or get the height of console window.
        /// </summary>
        public static int RequiredWindowHeight
        {
            get
            {
                return requiredWindowHeight;
            }
            set
            {
                requiredWindowHeight = value;
            }
        }


        /// <summary>
        /// Clear the console screen.
        /// </summary>
        public static void DoxBoxClearScreen()
        {
            // Redirected input has no real console buffer, so clearing is skipped. A failed check
            // counts as not redirected.
            bool inputRedirectedFlag = false;

            try
            {
                inputRedirectedFlag = NativeMethods.IsInputRedirected;
            }
            catch
            {
                inputRedirectedFlag = false;
            }

            if (!inputRedirectedFlag && consoleOutputEnable)
            {
                // The pauses give the console time to finish clearing before the next line is
                // written.
                System.Console.Clear();
                System.Threading.Thread.Sleep(500);
                System.Console.WriteLine();
                System.Threading.Thread.Sleep(100);
            }
        }


        /// <summary>
        /// Set the desired size of the console window.
        /// </summary>
        /// <param name="clearScreen"></param>
        public static void DosBoxSizeSet(Boolean clearScreen)
        {
            bool inputRedirectedFlag = false;

            // Sizing only happens when both output and input are enabled, so silent mode never
            // touches the window.
            if (consoleOutputEnable == true && ConsoleInput.ConsoleInputEnable == true)
            {
                try
                {
                    inputRedirectedFlag = NativeMethods.IsInputRedirected;
                }
                catch
                {
                    inputRedirectedFlag = false;
                }

                if (clearScreen == true && !inputRedirectedFlag)
                    System.Console.Clear();


                // Required height and width...
                RequiredWindowHeight = 50;
                // The minimum wanted size is 105 by 50. A window that is already larger is kept as
                // it is.
                RequiredWindowWidth = 105;

                try
                {
                    if (System.Console.WindowHeight > RequiredWindowHeight)
                        RequiredWindowHeight = System.Console.WindowHeight;
                    if (System.Console.WindowWidth > RequiredWindowWidth)
                        RequiredWindowWidth = System.Console.WindowWidth;
                }
                catch
                {
                    // If the current size can't be read, the fallback is 100 by 50, which is
                    // narrower than the normal minimum.
                    RequiredWindowHeight = 50;
                    RequiredWindowWidth = 100;
                }

                // ...maximum possible
                try
                {
                    // The wanted size is clamped to the largest window the screen allows. For
                    // example, a wanted width of 105 with a largest width of 90 becomes 90.
                    if (RequiredWindowWidth > System.Console.LargestWindowWidth)
                        RequiredWindowWidth = System.Console.LargestWindowWidth;
                    if (RequiredWindowHeight > System.Console.LargestWindowHeight)
                        RequiredWindowHeight = System.Console.LargestWindowHeight;
                    System.Console.SetWindowSize(RequiredWindowWidth, RequiredWindowHeight);
                }
                catch
                {
                    // A sizing failure is ignored when input is redirected. Otherwise it is raised
                    // as DosBoxSizeException for the caller to handle.
                    if (!inputRedirectedFlag)
                    {
                        throw new DosBoxSizeException();
                    }
                }
            }
        }



       // Parsing the output string format for line space and fixed width fonts
       public static string TextFormat(string format, params object[] arg)
       {
          // Substitute slash characters for line space
          String formattedText = format;

          // The format string is returned unchanged when there are no arguments or when formatting
          // fails, so a bad placeholder never throws. Braces are only treated as placeholders when
          // arguments are given.
          try
          {
             if (arg.Length > 0)
             {
                try
                {
                   formattedText = String.Format(format, arg);
                }
                catch 
                {
                }
             }
          }
          catch
          {
          }
       
          return formattedText;
       }

       // Output current string and add a line break.
       public static void TextOutput()
       {
          // Text collected by TextOutputNoCr is flushed as a single line, and the buffer is then
          // emptied.
          if (consoleOutputEnable == true)
          {
             System.Console.Write(currentString);
             System.Console.WriteLine();

             currentString = String.Empty;
          }
       }

       // Output current string and add the input string with specified format and add a line break.
       public static void TextOutput(string format, params object[] arg)
       {
          if (consoleOutputEnable == true)
          {
             // Any pending text from TextOutputNoCr is written on its own line before the new
             // text, even when that pending text is empty, which gives an empty line.
             System.Console.WriteLine(currentString);
             System.Console.WriteLine(format, arg);

             currentString = String.Empty;
          }
       }

        /// <summary>
        /// Console output and log to HDPM message service.
        /// </summary>
        /// <param name="format">Normal text</param>
        /// <param name="arg">Parameters</param>
        public static void TextOutputAndLog(string format, params object[] arg)
        {
            if (consoleOutputEnable == true)
            {
                System.Console.WriteLine(currentString);
                System.Console.WriteLine(format, arg);

                currentString = String.Empty;
            }

            // The log receives the formatted text, while the console receives the raw format and
            // arguments. Logging failures are swallowed so output never breaks because of the
            // message service.
            if (MsgHandlerAccessor != null)
            {
                try 
                {
                    MsgHandlerAccessor.WriteToLog(new COMMON_INFO_STRING(TextFormat(format, arg))); 
                }
                catch
                {
                }
            }
        }
        

       /// <summary>
       /// Add the input string with specified format.
       /// </summary>
       /// <param name="format">Normal text</param>
       /// <param name="arg">Parameters</param>
       public static void TextOutputNoCr(string format, params object[] arg)
       {
          // When output is disabled, nothing is buffered, so no stale text is left over when
          // output is turned back on.
          if (consoleOutputEnable == true)
          {
             string dummyString = TextFormat(format, arg);
             currentString += dummyString;
          }
       }

       /// <summary>
       /// Add a line break.
       /// </summary>
       public static void errorOutput()
       {
          if (consoleOutputEnable == true)
          {
             System.Console.WriteLine();
          }
       }

       /// <summary>
       /// Unlike TextOutput, this leaves the TextOutputNoCr buffer untouched.
       /// </summary>
       public static void errorOutput(string format, params object[] arg)
       {
          if (consoleOutputEnable == true)
          {
             System.Console.WriteLine(format, arg);
          }
       }


        /// <summary>
        /// Console output and log to HDPM message service.
        /// </summary>
        /// <param name="format">Normal text</param>
        /// <param name="arg">Parameters</param>
        public static void errorOutputAndLog(string format, params object[] arg)
        {
            // The error is written without flushing pending TextOutputNoCr text first.
            if (consoleOutputEnable == true)
            {
                System.Console.WriteLine(format, arg);
            }
            if (MsgHandlerAccessor != null)
            {
                try 
                {
                    MsgHandlerAccessor.WriteToLog(new COMMON_ERROR_STRING(TextFormat(format, arg)));
                }
                catch
                {
                }
            }
        }


       public static void infoOutput(string format, params object[] arg)
       {
          if (consoleOutputEnable == true)
          {
             System.Console.WriteLine(format, arg);
          }
       }

       // A simple padder for one output string
       static string stringPadd(string outputString, int padding, int alignment)
       {
          // A positive alignment right-aligns the text, and zero or a negative value left-aligns
          // it. When output is disabled the result is an empty string.
          string hstring = string.Empty;
       
          if (consoleOutputEnable == true)
          {
             if (alignment > 0)
             {
                hstring = outputString.PadLeft(padding, ' ');
             }
             else
             {
                hstring = outputString.PadRight(padding, ' ');
             }
          }

          return hstring;
       }

       // Parse input string and 
       public static void printColumn(string outString, int padding, int spacing, int alignment, out List<string> columnString)
       {
          string[] split;

          // The list is always created, so callers get an empty list rather than null when output
          // is disabled.
          columnString = new List<string>();

          if (consoleOutputEnable == true)
          {
             // The text is split into words at single spaces. Each word is added back with a
             // trailing space, and the line is closed once the accumulated length passes the
             // padding.
             split = outString.Split(' ');

             int length = split.Length;

             string outputString = string.Empty;
             string outputBuffer = string.Empty;

             // Parsing the string until the padding length is reached
             for (int cnt = 0; cnt < length; cnt++)
             {
                outputString += split[cnt] + " ";
                // Padding reached
                if (outputString.Length > padding)
                {
                   // When nothing earlier fits on the row, the text is cut to padding minus one
                   // characters. With a padding of 5, "Firmware " becomes "Firm".
                   if (outputBuffer == string.Empty)
                   {
                      // Add output string
                      columnString.Add(stringPadd(outputString.Substring(0, padding - 1), padding + spacing, alignment));
                      outputString = string.Empty;
                   }
                   else
                   {
                      // Add buffer string
                      columnString.Add(stringPadd(outputBuffer, padding + spacing, alignment));
                      outputBuffer = string.Empty;
                    
                      // Single long words should be cut
                      if ((split[cnt] + " ").Length > padding)
                      {
                         // A single word longer than the padding is cut to padding minus one
                         // characters and takes a row of its own.
                         columnString.Add(stringPadd((split[cnt] + " ").Substring(0, padding - 1), padding + spacing, alignment));
                         outputString = string.Empty;
                      }
                      else
                      {
                         outputString = split[cnt] + " ";
                          
                         // Saving 'unused' string
                         outputBuffer = outputString;
                      }
                   }
                }
                else
                {
                   outputBuffer = outputString;
                }
             }

             // Leftover text becomes the last row. An empty input string still gives one row,
             // which is a single padded space.
             if (outputString != string.Empty)
             {
                columnString.Add(stringPadd(outputString, padding + spacing, alignment));
             }
          }
       }

       // Parsing only
       // Retrieve list of number of rows and exact number of columns
       //
       // List of columns are parsed and stored in a 2D list of string
       // Equal row numbers are needed for output. 
        public static void columnStringListNormalize(List<List<string>> columnStringList)
       {
          // Initial values
          int max = 0;
          // Short columns are filled with blank rows so every column has the same number of rows.
          // The blank width is taken from the column's first row.
          int maxLength = 1;

          // Checking for maximum number of rows
          for (int cnt1 = 0; cnt1 < columnStringList.Count; cnt1++)
          {
             if (max < columnStringList[cnt1].Count)
             {
                max = columnStringList[cnt1].Count;
             }
          }

          // Adding last missing rows
          for (int cnt1 = 0; cnt1 < columnStringList.Count; cnt1++)
          {
             // Column to be extended
             int rowCount = columnStringList[cnt1].Count;

             if ((max - rowCount) > 0)
             {
                // Retrieve number of columns
                maxLength = columnStringList[cnt1][0].Length;

                // Retrieve empty lines
                int cnt2, cnt3;                
                string spaceString = string.Empty;
                for (cnt3 = 0; cnt3 < maxLength; cnt3++)
                {
                   spaceString += " ";
                }

                // Add empty lines...
                for (cnt2 = 0; cnt2 < (max - rowCount); cnt2++)
                {
                   columnStringList[cnt1].Add(spaceString);
                }
            }
          }
       }


       // Replace string parts for better readability
       public static void fwUpdateInfoFirmwareVersionsModify(List<string> versionList, string oldVersionString, string newVersionString)
       {
          for (int cnt = 0; (cnt < versionList.Count); cnt++)
          {
             // The old string is used as a regular expression pattern, so any regex characters in
             // it take effect.
             versionList[cnt] = Regex.Replace(versionList[cnt], oldVersionString, newVersionString);
          }
       }
       

       // Remove additional file information (given in the
       // version information files coming with version 3.1)
       public static void fwUpdateInfoAdditionalInfoRemove(List<string> versionList)
       {
          for (int cnt = 0; (cnt < versionList.Count); cnt++)
          {
             // Only entries with this marker are cut, and only the part before the first '|' is
             // kept.
             if (versionList[cnt].Contains("|Info_HwAndArcOsDiffer"))
             {
                string[] split = versionList[cnt].Split('|');
                versionList[cnt] = split[0];
             }
          }
       }



       // Single output string description
       public struct fwOutputFormat
       {
          /// <summary>
          /// Order is 1-based. A value of zero or less means the column is never printed.
          /// </summary>
          public string Headline; // String to be used for first row 
          public int Order;		// Output order of single (version) items 
          public int Width;	// Column width
          public int Spacing; // Column spacing
          public int Alignment; // Column alignment
       }


       // Output of update information
       public static void fwUpdateInfoOutput(List<List<string>> newUpdateInfo, List<fwOutputFormat> fwUpdateOutputFormat, int index, string archiveFilename, string platformName, out List<List<List<string>>> columnStringListList)
       {
          List<string> newIndexList;
          // Calls the full overload with sorting off and without SCU clustering.
          fwUpdateInfoOutput(newUpdateInfo, fwUpdateOutputFormat, index, archiveFilename, platformName, 0, false, out columnStringListList, out newIndexList);
       }


       // Output of update information
       public static List<int> fwUpdateInfoOutput(List<List<string>> newUpdateInfo, List<fwOutputFormat> fwUpdateOutputFormat, int index, string archiveFilename, string platformName, int outputMode, bool scalexioSystemFlag, out List<List<List<string>>> columnStringListList, out List<string> newIndexList, bool reduceUpdateInfo = false, bool indexReplace = false)
       {
          int cnt1, cnt2, cnt3, cnt4, length, startIndex, endIndex;
	       List<string> columString; // used as temporary return buffer, see parameter 'out' columString

          // Row layout: the last list holds the sort keys and the second-to-last holds the ECU
          // names. These are the ones used by the sorting and grouping below.
          List<string> valueString1 = newUpdateInfo[0]; // first column of update information

          List<List<string>> multicoreColumnString;	// List of void columns


          // Is used as return value for reduced UpdateInfo output (result value: 'reduced by item count')
          List<int> returnVectorList = null;
          List<List<string>> reducedUpdateInfo = null;
          newIndexList = null;
          
          // Sort newUpdateInfo lists if sorting is possible and activated
          if ((outputMode != 0) && (CommonUtils.SortArrayMatrixSupported(newUpdateInfo) == true))
          {
              // In mode 2, the original row positions are carried along as strings, so
              // newIndexList tells callers where each sorted row came from.
              if (outputMode == 2)
              {
                  List<string> indexList = new List<string>();
                  newIndexList = new List<string>();
                  for (int rowIndex = 0; rowIndex < newUpdateInfo[0].Count; rowIndex++)
                  {
                      newIndexList.Add(rowIndex.ToString());
                      indexList.Add(newUpdateInfo[newUpdateInfo.Count - 1][rowIndex]);
                  }

                  CommonUtils.SortArrayMatrix(newUpdateInfo, indexList, 2); // sort newUpdateInfo entries acording to column indexList with sorting matrix and ascending sorting order
                  CommonUtils.SortArray(ref newIndexList, indexList); // sort column 'new Index List' by indices in indexList

                  // Cluster exclusive items if SCU interface system is selected
                  if (scalexioSystemFlag)
                  {
                      // newIndexList must be clustered before newUpdateInfo is replaced, because
                      // both use the same ECU list as the key.
                      newIndexList = CommonUtils.ClusterArray(ref newIndexList, newUpdateInfo[newUpdateInfo.Count - 2]); // cluster exclusive ECU listing (newIndexList)
                      newUpdateInfo = CommonUtils.ClusterArrayMatrix(newUpdateInfo, newUpdateInfo[newUpdateInfo.Count - 2], 2); // cluster exclusive ECU listing (newUpdateInfo)
                  }
              }
              else
              {
                  // Sorting for all other cases
                  CommonUtils.SortArrayMatrix(newUpdateInfo, newUpdateInfo[newUpdateInfo.Count - 1]); // sort according to the last matrix element. It gives a tree like structured output for the version info.

                  // Cluster exclusive items 
                  if (scalexioSystemFlag)
                  {
                      newUpdateInfo = CommonUtils.ClusterArrayMatrix(newUpdateInfo, newUpdateInfo[newUpdateInfo.Count - 2]);
                  }

              }

          }


          // Reduce updateInfo matrix if flag given via parameter. All outputs afterwards use the reduced matrix.
          if (reduceUpdateInfo)
          {
              // After this point, only the reduced matrix is used. valueString1 is rebound so the
              // count check below refers to the reduced rows.
              CommonUtils.UpdateInfoListReduce(newUpdateInfo, out reducedUpdateInfo, out returnVectorList, indexReplace);
              newUpdateInfo = reducedUpdateInfo; // copy new matrix
              valueString1 = newUpdateInfo[0];
          }



          // Dialog box is starting here
          columnStringListList = new List<List<List<string>>>();
          
          if (consoleOutputEnable == true)
          {
             TextOutput();
             TextOutput();
             
             if (archiveFilename != null)
             {
                if (archiveFilename.Equals(string.Empty))
                {
                   TextOutput("Not available");
                }
                else
                {
                   TextOutputAndLog("Archive filename: {0}", archiveFilename);
                }
             }

             if (platformName != null)
             {
                TextOutputAndLog("Platform name: {0}", platformName);
             }

             // With no entries, only the header lines are printed. The headline table is added
             // only when there are entries.
             if (newUpdateInfo[0].Count != 0)
             {
                // Selecting match        
                if (index == 9999)
                {
                   startIndex = 0;
                   endIndex = valueString1.Count;
                }
                else
                {
                   startIndex = index;
                   endIndex = index + 1;
                }

                length = 0;
                cnt4 = fwUpdateOutputFormat.Count;

                TextOutput();

                // Retrieving maximum order
                for (cnt1 = 0; cnt1 < cnt4; cnt1++)
                {
                   // The highest Order value sets how many columns are printed. Orders must run
                   // from 1 upward without gaps to line up with the formats.
                   if (fwUpdateOutputFormat[cnt1].Order > length)
                   {
                      length = fwUpdateOutputFormat[cnt1].Order;
                   }
                }

                multicoreColumnString = new List<List<string>>();
             
                for (cnt1 = 0; cnt1 < length; cnt1++)
                {
                  // cnt2 runs over every format, so each format with a matching Order adds its
                  // headline.
                  for (cnt2  = 0; cnt2 < cnt4; cnt2++)
                   {
                      if (fwUpdateOutputFormat[cnt2].Order == (cnt1 + 1)) // headline
                      {
                         printColumn(fwUpdateOutputFormat[cnt2].Headline, fwUpdateOutputFormat[cnt2].Width, fwUpdateOutputFormat[cnt2].Spacing, fwUpdateOutputFormat[cnt2].Alignment, out columString);
                         multicoreColumnString.Add(columString);
                      }
                   }
                }
                
                TextOutput();

                // Output valid results...
                columnStringListNormalize(multicoreColumnString); // Fill misalignment
                columnStringListList.Add(multicoreColumnString);
                
                string currentECUString = string.Empty;

                //== Loop over multicore index in ECU list
                for (cnt2 = startIndex; (cnt2 < endIndex); cnt2++)
                {
                    // A first sort key of "-1" turns off the ECU group headings.
                    if (newUpdateInfo[newUpdateInfo.Count - 1][0].Equals("-1") == false)
                    {
                        multicoreColumnString = new List<List<string>>();

                        //== Sub-portion (to be build)
                        string dummyString = string.Empty;

                        if (outputMode != 0)
                        {
                            try
                            {
                                // A new heading is added only when the ECU name changes, so the
                                // rows must be sorted or clustered by ECU first.
                                dummyString = newUpdateInfo[newUpdateInfo.Count - 2][cnt2]; // index start at 0
                                if (dummyString != currentECUString)
                                {
                                    List<string> tempHeadlineUpperString = new List<string>();
                                    tempHeadlineUpperString.Add("");
                                    tempHeadlineUpperString.Add("");

                                    string cutStringStart = CommonUtils.ReplaceFirstOccurrence(dummyString, "ROOT\u0008", "");
                                    string cutStringEnd = CommonUtils.ReplaceLastRegexMatch(cutStringStart, "\u0007ID: [0-9]*\u0007", "");
                                    if (cutStringEnd.Equals(string.Empty))
                                    {
                                        cutStringEnd = cutStringStart;
                                    }
                                    // The heading is placed in the third of four cells so it lines
                                    // up with the third column.
                                    tempHeadlineUpperString.Add(cutStringEnd + ":"); // format: substring + ":"
                                    tempHeadlineUpperString.Add("");
                                    multicoreColumnString.Add(tempHeadlineUpperString);
                                    currentECUString = dummyString;

                                    columnStringListNormalize(multicoreColumnString); // Fill misalignment

                                    columnStringListList.Add(multicoreColumnString);
                                }
                            }
                            catch
                            {

                            }
                        }
                    }

                    //== Add version columns of the current entry

                    multicoreColumnString = new List<List<string>>();

                    for (cnt1 = 0; cnt1 < length; cnt1++)
                    {
                        for (cnt3 = 0; (cnt3 < fwUpdateOutputFormat.Count); cnt3++)
                        {
                            if (fwUpdateOutputFormat[cnt3].Order == (cnt1 + 1)) // version information and user output
                            {
                                // The format index is also used as the row list index, so formats
                                // and newUpdateInfo lists must be in the same order.
                                valueString1 = newUpdateInfo[cnt3];
                                printColumn(valueString1[cnt2], fwUpdateOutputFormat[cnt3].Width, fwUpdateOutputFormat[cnt3].Spacing, fwUpdateOutputFormat[cnt3].Alignment, out columString); // cnt2 = entry index

                                multicoreColumnString.Add(columString);
                            }
                        }
                    }

                    columnStringListNormalize(multicoreColumnString);  // Fill misalignment
                    columnStringListList.Add(multicoreColumnString);
                }
             }

             TextOutput();
                
             // Output valid results...
             if (columnStringListList.Count != 0)
             {
                for (cnt1 = 0; cnt1 < columnStringListList.Count; cnt1++)
                {
                   // Tables are printed row by row, joining the cells of every column. The first
                   // table is the headline and is followed by an empty line.
                   for (cnt2 = 0; (columnStringListList[cnt1].Count > 0) && (cnt2 < columnStringListList[cnt1][0].Count); cnt2++)
                   {
                      for (cnt3 = 0; cnt3 < columnStringListList[cnt1].Count; cnt3++)
                      {
                         TextOutputNoCr(columnStringListList[cnt1][cnt3][cnt2]);
                      }
                         
                      TextOutput();
                   }


                   if (cnt1 == 0)
                   {
                      TextOutput();
                   }
                }
             }
             else
             {
                // When there is nothing to list, the message depends on whether the file name has
                // an ".arc" extension.
                if ((archiveFilename == null) || (archiveFilename.Contains(".arc") == false))
                {
                   TextOutputAndLog("No information available (no installed archive found).");
                }
                else if (platformName == null)
                {
                   TextOutputAndLog("No information available (selected archive is empty).");
                }
             }
          }

          // Return List of untouched indices
          return (returnVectorList);

       }


       // User output, if any.
       public static void finalUserMessageDisplay(string userInformation)
       {
          // A null message is ignored, and so is any message while output is disabled.
          if ((consoleOutputEnable == true) && (userInformation != null))
          {
             TextOutputAndLog(userInformation);
          }
       }

    }
}
