/*
 * Holds a three-part dotted version (year, sub-year number, increment), built either from numbers
 * or by parsing a string such as "2019.2.5". Parsing never throws: on any failure all three parts
 * become -1, which Validate then rejects. Callers should therefore check Validate before
 * comparing. IsEqualOrNewerAs compares the parts in order, year first.
 */
using System;

namespace torneTec.Common.Help.HelpInstaller
{
    public class MasterHelpsetVersion
    {
        #region Properties

        public int Year { get; private set; }
        public int SubYearNumber { get; private set; }
        public int Increment { get; private set; }

        #endregion

        public MasterHelpsetVersion(string masterHelpsetVersion)
        {
            Parse(masterHelpsetVersion);
        }

        public MasterHelpsetVersion(int year, int subYearNumber, int increment)
        {
            Year = year;
            SubYearNumber = subYearNumber;
            Increment = increment;
        }

        #region Methods

        private void Parse(string masterHelpsetVersion)
        {
            try
            {
                // Empty entries are dropped, so "2019..2.5" still yields three parts. Parts beyond
                // the third are ignored. Fewer than three parts, a non-numeric part or a null
                // string all throw, and the catch turns that into -1 values.
                string[] tmp = masterHelpsetVersion.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                Year = int.Parse(tmp[0]);
                SubYearNumber = int.Parse(tmp[1]);
                Increment = int.Parse(tmp[2]);
            }
            catch (Exception)
            {
                Year = -1;
                SubYearNumber = -1;
                Increment = -1;
            }
        }

        public bool Validate()
        {
            // A part of zero or below, including the -1 left by a failed parse, makes the whole
            // version invalid.
            if (Year <= 0 || Year >= int.MaxValue)
            {
                return false;
            }
            if (SubYearNumber <= 0 || SubYearNumber >= int.MaxValue)
            {
                return false;
            }
            if (Increment <= 0 || Increment >= int.MaxValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if this master version is equal to or newer than the given version
        /// </summary>
        /// <param name="version">version to compare</param>
        public bool IsEqualOrNewerAs(MasterHelpsetVersion version)
        {
            int localYear = version.Year;
            int localSubYearNumber = version.SubYearNumber;
            int localIncrement = version.Increment;

            // The first part that differs decides the result. For example, this 2020.1.1 against a
            // given 2019.9.9 returns true at the year check without looking further.
            if (localYear > Year)
                return false;
            else if (Year > localYear)
                return true;
            else
            {
                if (localSubYearNumber > SubYearNumber)
                    return false;
                else if (SubYearNumber > localSubYearNumber)
                    return true;
                else
                {
                    if (localIncrement > Increment)
                        return false;
                    else if (Increment > localIncrement)
                        return true;
                    else
                        return localYear == Year && localSubYearNumber == SubYearNumber && localIncrement == Increment;
                }
            }
        }

        public override string ToString()
        {
            // Produces the same dotted form that Parse reads back.
            return Year + "." + SubYearNumber + "." + Increment;
        }

        #endregion
    }
}
