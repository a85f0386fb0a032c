namespace DSMoviePlayer.Model {
    /// <summary>
    /// The data item that MainViewModel shows as WelcomeTitle.
    /// </summary>
    public class DataItem {
        public DataItem(string title) {
            Title = title;
        }

        public string Title { get; private set; }
    }
}
