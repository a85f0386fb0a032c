using System;
using DSMoviePlayer.Properties;

namespace DSMoviePlayer.Model {
    /// <summary>
    /// Gives the program's title and version as the data item.
    /// </summary>
    public class DataService : IDataService {
        public void GetData(Action<DataItem, Exception> callback) {
            var item = new DataItem(string.Format("{0} {1}", Resources.APP_TITLE, Resources.APP_VERSION));
            callback(item, null);
        }
    }
}
