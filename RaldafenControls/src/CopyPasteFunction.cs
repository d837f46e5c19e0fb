using System.Collections.Generic;
using System.Data;

namespace Raldafen.Controls
{
    /// <summary>
    /// The program's own clipboard for grid rows. Copied rows are kept as tables under a key, the
    /// table name of the grid they came from, until the next copy under that key.
    /// </summary>
    public static class CopyPasteFunction
    {
        private static readonly Dictionary<string, List<DataTable>> boardData = new Dictionary<string, List<DataTable>>();

        public static void setBoardData(string key, List<DataTable> data)
        {
            boardData[key] = data;
        }

        public static bool hadBoardData(string key)
        {
            return key != null && boardData.ContainsKey(key) && boardData[key] != null && boardData[key].Count > 0;
        }

        /// <summary>
        /// Null when nothing was copied under the key.
        /// </summary>
        public static List<DataTable> getBoardDataList(string key)
        {
            List<DataTable> data;
            if (key != null && boardData.TryGetValue(key, out data))
            {
                return data;
            }
            return null;
        }
    }
}
