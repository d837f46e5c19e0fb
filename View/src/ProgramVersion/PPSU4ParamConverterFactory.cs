/*
 * Picks the parameter converter subclass that matches a database version string and hands it the
 * database file path through its constructor.
 */
using System.Windows.Forms;
using View.ProgramVersion;

namespace View.ProgramVersion
{
    public class PPSU4ParamConverterFactory
    {
        public static PPSU4ParamConverterBase CreateConverterByDBVersion(string dbVersion, string ppsDBFile)
        {
            PPSU4ParamConverterBase converter = null;

            // Matching is exact and case-sensitive, so "dbv2.01" or "DBV2.01 " with a trailing
            // space falls to the default branch.
            switch (dbVersion)
            {
                case "DBV1.41a": converter = new PPSU4ParamConverter_01P41a(ppsDBFile); break;
                case "DBV1.41b": converter = new PPSU4ParamConverter_01P41b(ppsDBFile); break;
                case "DBV1.41c": converter = new PPSU4ParamConverter_01P41c(ppsDBFile); break;
                case "DBV2.01": converter = new PPSU4ParamConverter_02P01(ppsDBFile); break;
                case "DBV2.02": converter = new PPSU4ParamConverter_02P02(ppsDBFile); break;
                case "DBV2.03": converter = new PPSU4ParamConverter_02P03(ppsDBFile); break;
                case "DBV2.04": converter = new PPSU4ParamConverter_02P04(ppsDBFile); break;
                default: break;
            }

            // Stays null for an unlisted or null version string.
            return converter;
        }
    }
}
