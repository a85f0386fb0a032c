using System;

namespace DSMoviePlayer.Model {
    /// <summary>
    /// Hands the main view model its data item.
    /// </summary>
    public interface IDataService {
        void GetData(Action<DataItem, Exception> callback);
    }
}
