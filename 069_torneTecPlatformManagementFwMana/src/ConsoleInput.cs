/*
 * Reads answers typed at the console: a numbered choice, a y/n confirmation, or a key press to
 * continue. All three check the shared consoleInputEnable flag first, and when it is false they
 * return a fixed answer without reading. Before each prompt the keyboard buffer is flushed.
 * Rejected input is blanked out and asked for again, using ConsoleOutput.RequiredWindowWidth for
 * how far to blank. Messages for read failures go through ConsoleOutput.TextOutputAndLog, so they
 * are also written to the log.
 */
using System;
using System.Text.RegularExpressions;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// Class to provide methods for console input.
    /// </summary>
    static class ConsoleInput
    {
        // Console input enable variable
        static bool consoleInputEnable = true;

        /// <summary>
        /// Set / Get the consoleInputEnable flag.
        /// </summary>
        public static bool ConsoleInputEnable
        {
            get
            {
                return consoleInputEnable;
            }
            // Setting this to false makes every prompt below return its fixed answer without
            // reading anything.
            set
            {
                consoleInputEnable = value;
            }
        }


       // User inputs and checkings.
       public static int indexInputGet(int indexMax, string displayText)
       {
          // Cursor position used for getting user input
          int indexStart = -1;
          int indexEnd = -1;

          int cnt;
          int returnValue = 0;
          bool matchFlag = false;

          string x;
          string space;

          // Only plain digits match, so signs, spaces and decimals are rejected; "007" matches and
          // converts to 7.
          Regex regex = new Regex("^[0-9]+$");

          if (consoleInputEnable == true)
          {
              returnValue = 0;
              matchFlag = false;
              while (matchFlag == false)
              {

                  try
                  {
                      // These record the column and row where the prompt starts. If they cannot be
                      // read, both stay -1 and the line is not blanked on a retry.
                      indexStart = System.Console.CursorLeft;
                      indexEnd = System.Console.CursorTop;
                  }
                  catch
                  {
                  }

                  // Flushing first keeps keys typed before the prompt from answering it.
                  keyBoardBufferFlush();

                  System.Console.Write(displayText);
                  // ReadLine returns null when the input stream has ended. The x.Equals call below
                  // then throws, and the catch treats that as 'q'.
                  x = System.Console.ReadLine();

                  try
                  {
                      // "q" returns 0. Callers get the same value for a cancel and for the case
                      // where no input could be read.
                      if (x.Equals("q")) // exit case
                      {
                          returnValue = 0;
                          matchFlag = true;
                      }
                      else if (regex.IsMatch(x))
                      {
                          returnValue = 0;

                          try
                          {
                              // A digit string too large for an int, such as "99999999999", throws
                              // here. returnValue then stays 0, so the input is rejected and the
                              // prompt is shown again.
                              returnValue = Convert.ToInt32(x);
                          }
                          catch
                          {
                          }

                          // The accepted range is 1 to indexMax. With indexMax 5, "5" is accepted,
                          // while "0" or "6" repeats the prompt.
                          if ((returnValue != 0) && // cancel condition=q
                              (returnValue <= indexMax))  // upper limit requirement
                          {
                              matchFlag = true;
                          }
                      }
                  }
                  catch
                  {
                      ConsoleOutput.TextOutputAndLog("\nCould not get user input (possibly due to redirection of input- or output stream). Assuming 'q'.");
                      returnValue = 0;
                      matchFlag = true;
                  }


                  if (matchFlag == false) // regex case
                  {
                      if ((indexStart != -1) && (indexEnd != -1))
                      {
                          try
                          {
                              // Clear line
                              System.Console.SetCursorPosition(indexStart, indexEnd);
                              space = String.Empty;
                              if (ConsoleOutput.RequiredWindowWidth > 1)
                              {
                                  // This writes RequiredWindowWidth - 1 spaces from the prompt
                                  // start and then moves the cursor back there. If the width is 0
                                  // or 1, nothing is blanked.
                                  for (cnt = 0; cnt < (ConsoleOutput.RequiredWindowWidth - 1); cnt++)
                                  {
                                      space += " ";
                                  }
                                  System.Console.Write(space);
                              }

                              // Reset cursor position
                              System.Console.SetCursorPosition(indexStart, indexEnd);

                          }
                          catch
                          {
                          }
                      }
                  }

              }
          }
          else
          {
              ConsoleOutput.TextOutputAndLog("\nCould not get user input due to /silent option. Assuming 'q'.");
              ConsoleOutput.TextOutputAndLog("Choose different command line options in order to avoid user requests.");
              returnValue = 0;
              // When input is disabled, the function returns 0 as if 'q' had been typed and sets
              // exit code 1 to show that a needed choice was skipped.
              FwManagerCmd.exitCode = 1;
          }

          return returnValue;
       }

       // Clear keyboard buffer.
       public static void keyBoardBufferFlush()
       {
          if (consoleInputEnable == true)
          {
              try
              {
                  // The loop stops after 100 keys so it cannot spin while keys keep arriving.
                  // KeyAvailable throws when input is redirected, and the outer catch swallows
                  // that.
                  for (int cnt = 0; (System.Console.KeyAvailable && cnt < 100); cnt++)
                  {
                      try
                      {
                          System.Console.ReadKey(true);
                      }
                      catch
                      {
                      }
                  }
              }
              catch
              {
              }
          }
       }


        // Get user acknowledge.
        public static bool userAcknowledgeGet(string userString)
        {
            // Cursor position used for getting user input
            int indexStart = -1;
            int indexEnd = -1;

            int cnt;
            string space;

            bool matchFlag = false;
            bool returnValue = false;

            if (consoleInputEnable == true)
            {
                // The question is written once. The cursor is recorded after it, so each retry
                // blanks only the answer area.
                System.Console.Write(userString + " (y/n) ");

                try
                {
                    indexStart = System.Console.CursorLeft;
                    indexEnd = System.Console.CursorTop;
                }
                catch
                {
                }

                while (matchFlag == false)
                {

                    keyBoardBufferFlush();

                    try
                    {
                        // If the cursor could not be read, the indices are -1, so this call throws
                        // and the error is ignored.
                        System.Console.SetCursorPosition(indexStart, indexEnd);

                    }
                    catch
                    {
                    }

                    // Unlike indexInputGet, the blanking here runs on every pass, including the
                    // first, whether or not the cursor position was recorded.
                    space = String.Empty;
                    if (ConsoleOutput.RequiredWindowWidth > 1)
                    {
                        for (cnt = 0; cnt < (ConsoleOutput.RequiredWindowWidth - 1); cnt++)
                        {
                            space += " ";
                        }
                        System.Console.Write(space);
                    }

                    try
                    {
                        System.Console.SetCursorPosition(indexStart, indexEnd);

                    }
                    catch
                    {
                    }

                    string x = System.Console.ReadLine();

                    try
                    {
                        // Only an exact lower-case "y" or "n" ends the loop. "Y" or "yes" asks
                        // again.
                        if (x.Equals("y"))
                        {
                            returnValue = true;
                            matchFlag = true;
                        }
                        else if (x.Equals("n"))
                        {
                            returnValue = false;
                            matchFlag = true;
                        }
                    }
                    catch
                    {
                        // A null from ReadLine, such as at the end of redirected input, counts as
                        // 'n'.
                        returnValue = false;
                        matchFlag = true;
                        ConsoleOutput.TextOutputAndLog("\nCould not get user input (possibly due to redirection of input / output stream. Assuming 'n'.");
                        ConsoleOutput.TextOutputAndLog("Use /silent option in order to suppress user requests during program execution.\n");
                    }
                }
            }
            else
            {
                // With input disabled, confirmations are answered yes so the run continues
                // unattended, whereas indexInputGet answers 'q'.
                returnValue = true;
            }
            return returnValue;
        }

        // Wait for key pressed.
        public static void waitForKeyPressed(string outputString)
        {
            if (consoleInputEnable == true)
            {
                keyBoardBufferFlush();

                ConsoleOutput.TextOutput(outputString);
                try
                {
                    // ReadKey throws when input is redirected. In that case Read takes one
                    // character from the input stream instead.
                    System.Console.ReadKey();
                }
                catch
                {
                    System.Console.Read();
                }
            }
        }

    }
}
