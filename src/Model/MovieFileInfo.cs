using System.IO;

namespace DSMoviePlayer.Model {
    /// <summary>
    /// A row of the video list.
    /// </summary>
    public class MovieFileInfo {
        public MovieFileInfo(int no, FileInfo file) {
            No = no;
            FullName = file.FullName;
        }

        /// <summary>
        /// 表示番号 (1から)
        /// </summary>
        public int No { get; private set; }

        /// <summary>
        /// 動画ファイルのフルパス
        /// </summary>
        public string FullName { get; private set; }
    }
}
