// STAND-IN for the maker's web database engine (Raldafen.Integrate), which this source does not
// hold: the client the radio-database update (U3Device.UpdateDatabase, which nothing calls)
// downloads version files, databases and images with. There is no such server here, so every
// download fails with an exception, and the update returns its error code.
using System;
using Raldafen.PPS.DB;

namespace Raldafen.PPS.DB
{
    public enum DataType
    {
        MissingCar,
        MissingPeople,
        Suspect,
        Map
    }

    public enum ArchiveType
    {
        None,
        Radio
    }
}

namespace Raldafen.Integrate
{
    public class EngineProcessor
    {
        private static readonly EngineProcessor defaultEngine = new EngineProcessor();

        public static EngineProcessor DefaultEngine
        {
            get { return defaultEngine; }
        }

        public void GetFile(DataType dataType, ArchiveType archiveType, string id, string localPath)
        {
            throw new NotSupportedException("No web database engine is reachable to fetch " + dataType + "/" + id + ".");
        }
    }
}
