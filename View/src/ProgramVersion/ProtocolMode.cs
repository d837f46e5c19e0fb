using System.Collections.Generic;
using View.Profile;

namespace View.ProgramVersion
{
    /// <summary>A model's protocols as a bit mask (Data.db tabProtocolCode.ProtocolModeHex).</summary>
    public static class ProtocolMode
    {
        /// <summary>The protocols of a mask: bit n set is View.Profile.ProtocolType n.</summary>
        public static List<ProtocolType> GetProtocolList(uint mask)
        {
            List<ProtocolType> list = new List<ProtocolType>();
            for (int i = (int)ProtocolType.CSQ; i <= (int)ProtocolType.P25T; i++)
            {
                if ((mask & (1u << i)) != 0) list.Add((ProtocolType)i);
            }
            return list;
        }
    }
}
