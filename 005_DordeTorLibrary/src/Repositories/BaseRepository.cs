/*
 * Gives each derived repository a DataModel that is set once by the constructor and read-only to
 * outside code.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Repositories
{
    public abstract class BaseRepository
    {
        public DataModel DataModel { get; private set; }

        protected BaseRepository(DataModel dataModel)
        {
            DataModel = dataModel;
        }
    }
}
