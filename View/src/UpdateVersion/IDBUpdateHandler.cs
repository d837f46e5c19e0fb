/*
 * Updates the database at dbPath, returning success and setting errMsg by reference.
 */
namespace View.UpdateVersion
{
    public interface IDBUpdateHandler
    {
        bool Update(string dbPath, ref string errMsg);
    }
}
