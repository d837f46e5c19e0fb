/*
 * Small string helpers for the SQL parser that trim spaces from both ends of a string and split a
 * string into non-empty pieces.
 */
using System;
using System.Collections.Generic;

namespace Raldafen.SQLite
{
    public class SqlParserTools
    {
        public static string TrimStartAndEnd(string txt)
        {
            // Removes only space characters; tabs and newlines at either end are kept.
            while (txt.StartsWith(" "))
            {
                txt = txt.Substring(1, txt.Length - 1);
            }

            while (txt.EndsWith(" "))
            {
                txt = txt.Substring(0, txt.Length - 1);
            }

            return txt;
        }

        public static string[] Split(string txt, string separator)
        {
            List<string> arrayList = new List<string>();

            // Splits on each character of separator and drops empty pieces, so with a single space
            // as the separator, runs of spaces collapse: "a  b" gives a and b.
            string[] splitTxt = txt.Split(separator.ToCharArray());

            for (int i = 0; i < splitTxt.Length; i++)
            {
                if (splitTxt[i] != separator && splitTxt[i] != String.Empty)
                {
                    arrayList.Add(splitTxt[i]);
                }
            }

            return arrayList.ToArray();
        }
    }
}
