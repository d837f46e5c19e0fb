using System.IO;
using System.Linq;
using Raldafen.SQLite;
using Xunit;

namespace New_PPS.Tests
{
    public class DataTests : IClassFixture<DataRoot>
    {
        private readonly DataRoot m_data;

        public DataTests(DataRoot data)
        {
            m_data = data;
        }

        /// <summary>
        /// The start decrypts every .db under the data root and deletes the ones it cannot read
        /// (New_PPS.Program.Main, SQLiteAES.dbDecrypt): each shipped database must be laid out and
        /// come through that pass unchanged.
        /// </summary>
        [Fact]
        public void TheStartKeepsEveryShippedDatabase()
        {
            string[] shipped = Directory.GetFiles(m_data.Shipped, "*.db", SearchOption.AllDirectories)
                .Select(f => f.Substring(m_data.Shipped.Length + 1)).ToArray();
            Assert.Contains(Path.Combine("DataBase", "U4PPS.db"), shipped);

            SQLiteAES.dbDecrypt(m_data.Root);

            foreach (string name in shipped)
            {
                string laidOut = Path.Combine(m_data.Root, name);
                Assert.True(File.Exists(laidOut), laidOut);
                Assert.Equal("SQLite format 3\0", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(laidOut), 0, 16));
            }
        }
    }
}
