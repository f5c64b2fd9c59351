using torneTec.AutosarCompare.Core.Properties;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.AutosarCompare.Core
{
    /// <summary>
    /// Utility class with file and path help methods to check validity.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Checks whether the parameter can be used as path or not.
        /// </summary>
        /// <param name="path">Path string to check.</param> 
        /// <exception cref="System.ArgumentException">Thrown when the path is
        /// not valid.</exception>
        public static void ValidatePath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new System.ArgumentException(
                    Resources.FileHelperEmptyPath);
            }
            // A bare drive such as "C:" has no file name part, so only the directory rules are
            // applied.
            if (IsDriveOnly(path) == true)
            {
                ValidateDirectoryPath(path);
                return;
            }
            
            // For "C:\dir\a.txt" this checks "C:\dir" and then "a.txt".
            ValidateDirectoryPath(Path.GetDirectoryName(path));
            ValidateFileName(Path.GetFileName(path));
        }

        /// <summary>
        /// Check whether the path references only to a drive.
        /// </summary>
        /// <param name="path">Path to check.</param>
        /// <returns>
        /// <c>true</c> if the path references to a drive and not to a file or
        /// directory (e.g. C: or C:\)<br/>
        /// <c>false</c> otherwise
        /// </returns>
        private static bool IsDriveOnly(string path)
        {
            // Exactly one volume separator is needed; "C:" and "C:\" qualify, "C:x" does not.
            if (path.Count(item => item == Path.VolumeSeparatorChar) != 1)
            {
                return false;
            }

            if (path.Length == 2)
            {
                // C:
                return true;
            }
            else if (path.Length == 3)
            {
                // C:\ or C:/
                if ((path.Last() == Path.DirectorySeparatorChar)
                    || (path.Last() == Path.AltDirectorySeparatorChar))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether the directory path parameter is correct.
        /// </summary>
        /// <param name="dirPath">Directory path to check.</param> 
        /// <remarks> If the directory path is null or empty string, this method
        /// will not handle as an error.</remarks>
        /// <exception cref="System.ArgumentException">Thrown when the directory
        /// path is not valid.</exception>
        public static void ValidateDirectoryPath(string dirPath)
        {
            // A relative path with no directory part, such as "test.cpp", gives an empty directory
            // and is accepted.
            if (string.IsNullOrEmpty(dirPath))
            {
                return; // valid path for, e.g., "new MdsFileUse("test.cpp")".
            }

            // Wildcards and the characters <, >, " and | are rejected on top of the platform's
            // invalid path characters.
            if (dirPath.Any(InvalidDirectoryCharacters.Contains))
            {
                throw new System.ArgumentException(
                    string.Format(Resources.FileHelperDirectoryContainsIllegalCharacters,
                    dirPath));
            }

            // One colon splits into two parts, "C" and "\dir". Three or more parts mean the path
            // contains more than one colon.
            string[] pathComponents = dirPath.Split(':');
            if (pathComponents.Length > 2)
            {
                throw new System.ArgumentException(
                    string.Format(Resources.FileHelperDirectoryContainsMultipleColons,
                    dirPath));
            }
            else if (pathComponents.Length == 2)
            {
                // Drive letter and volume separator character are included.
                string driveLetter = pathComponents[0];
                // The part before the colon must be a single ASCII letter, so "1:" and "CD:" both
                // fail.
                if ((driveLetter.Length != 1)
                    || (((driveLetter[0] < 'a') || (driveLetter[0] > 'z'))
                        && ((driveLetter[0] < 'A') || (driveLetter[0] > 'Z'))))
                {
                    throw new System.ArgumentException(
                       string.Format(Resources.FileHelperDirectoryContainsInvalidDrive,
                       dirPath, pathComponents[0]));
                }
            }
        }

        /// <summary>
        /// Checks whether the file name parameter is correct or not.
        /// </summary>
        /// <param name="fileName">Filename to check.</param>
        /// <remarks>If the file name is null or empty string, this method will
        /// not handle as an error.</remarks>
        /// <exception cref="System.ArgumentException">Thrown when the file name
        /// is not valid.</exception>
        private static void ValidateFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return; // valid path for, e.g., "new MdsFileUse("test.cpp")"
            }

            // A name made only of spaces, such as "   ", is rejected.
            if (fileName.All(item => item == ' '))
            {
                throw new System.ArgumentException(
                    string.Format(Resources.FileHelperFileInsufficientCharacters, fileName));
            }
            if (fileName.Any(InvalidFileCharacters.Contains))
            {
                throw new System.ArgumentException(
                    string.Format(Resources.FileHelperFileContainsIllegalCharacters, fileName));
            }
        }


        private static readonly HashSet<char> InvalidFileCharacters = new(Path.GetInvalidFileNameChars());
        
        private static readonly HashSet<char> InvalidDirectoryCharacters = new(
            Path.GetInvalidPathChars().Concat(
                new[] { '?', '*', '<', '>', '"', '|' }));
    }
}
