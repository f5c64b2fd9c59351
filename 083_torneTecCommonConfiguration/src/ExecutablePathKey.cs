using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// The primary key for the XmlSettingsHandler.
    /// </summary>
    [DefaultProperty("ExecutablePath")]
    class ExecutablePathKey : IEquatable<ExecutablePathKey>
    {
        private string executablePath;

        private Uri uri;

        /// <summary>
        /// A null path leaves both fields null, and such a key equals only itself.
        /// </summary>
        public ExecutablePathKey(string path)
        {
            if (path != null)
            {
                // Lower-cased and mapped to UNC, so a mapped drive and its share path produce the
                // same key.
                this.executablePath = GetUNCPath(path.Trim().ToLowerInvariant());
                this.uri = new Uri(this.executablePath);
            }
        }

        /// <summary>
        /// The executable path without the exe.config file extension.
        /// </summary>
        public string ExecutablePath
        {
            get
            {
                return this.executablePath;
            }
        }

        public static string GetUNCPath(string originalPath)
        {
            string UNCPath = originalPath;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && (null != originalPath) && Path.IsPathRooted(originalPath))
            {
                // MSDN Link: http://msdn.microsoft.com/de-de/library/windows/desktop/ms724480(v=vs.85).aspx
                // "Maximum path length limitation" states that the maximum length can be up to 32,767 characters.
                // However, the main Win32 APIs limit the length to MAX_PATH (260) characters.
                // Supported Win32 APIs, up to 260 characters can be buffered.
                // We will buffer the path up to 260 characters.
                int capacity = 260;
                StringBuilder localNameBuffer = new StringBuilder(capacity);

                // Only drive-letter paths such as "z:\\tool.exe" are looked up. Paths that are
                // already UNC stay as they are.
                if (((originalPath.Length > 2) && (originalPath[1] == ':') && ((originalPath[0] >= 'a' && originalPath[0] <= 'z') || (originalPath[0] >= 'A' && originalPath[0] <= 'Z'))))
                {
                    int sizeOfBuffer = capacity;

                    string driveName = originalPath.Substring(0, 2);

                    int retval = NativeMethods.WNetGetConnection(driveName, localNameBuffer, ref sizeOfBuffer);

                    // 234 means more data is available. sizeOfBuffer now holds the required length
                    // for the second call.
                    if (retval == 234)
                    {
                        // if the buffer is not large enough, re-allocator and call a second time.
                        localNameBuffer.Capacity = sizeOfBuffer;
                        retval = NativeMethods.WNetGetConnection(driveName, localNameBuffer, ref sizeOfBuffer);
                    }

                    if (retval == 0)
                    {
                        // Replaces the drive root with the share, e.g. "z:\\bin\\a.exe" on
                        // "\\\\srv\\share" gives "\\\\srv\\share\\bin\\a.exe".
                        string restOfPath = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                        UNCPath = Path.Combine(localNameBuffer.ToString().TrimEnd(), restOfPath);
                    }
                }
            }
            return UNCPath;
        }

        /// <summary>
        /// The hash and Equals both use the exact path, so the two agree for keys used in
        /// dictionaries.
        /// </summary>
        internal class PathComparer : EqualityComparer<ExecutablePathKey>
        {
            public override bool Equals(ExecutablePathKey x, ExecutablePathKey y)
            {
                return (x.Equals(y));
            }

            public override int GetHashCode(ExecutablePathKey obj)
            {
                if (obj.executablePath == null)
                {
                    return obj.GetHashCode();
                }

                return obj.executablePath.GetHashCode();
            }
        }

        #region ToString
        public override string ToString()
        {
            return this.executablePath;
        }
        #endregion ToString

        #region IEquatable<ExecutablePathKey> Members

        /// <summary>
        /// Compares this key with another key.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(ExecutablePathKey other)
        {
            bool result = this == other;

            if (!result)
            {
                result = (this == null || other == null);
                
                if (!result)
                {
                    // Two keys count as equal when their exact paths match, in line with the hash.
                    result = (this.executablePath != null && this.executablePath == other.executablePath);
                }
            }

            return result;
        }

        #endregion
    }
}
