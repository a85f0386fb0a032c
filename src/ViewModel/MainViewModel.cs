/*
 * Holds the playlist and playback state for the main window and drives a MediaElement that the
 * window injects after construction. Construction reads the saved movie folder from Settings and
 * fills Files by scanning it for the configured extensions, capping the list when the stored
 * licence key doesn't match. CurrentPlay is a 0-based index into Files that Next and Previous wrap
 * around. Play loads that entry unless IsPause is set, in which case it resumes the current
 * source. Commands for folder choice, reload, settings and transport controls are created lazily
 * and are always executable.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using DSMoviePlayer.Model;
using System;
using System.Windows.Threading;
using System.Windows;
using DSMoviePlayer.Properties;
using DSMoviePlayer.View;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.IO;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Windows.Shell;

namespace DSMoviePlayer.ViewModel {
	/// <summary>
	/// This class contains properties that the main View can data bind to.
	/// <para>
	/// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
	/// </para>
	/// <para>
	/// You can also use Blend to data bind with the tool's support.
	/// </para>
	/// <para>
	/// See http://www.galasoft.ch/mvvm
	/// </para>
	/// </summary>
	public class MainViewModel : ViewModelBase {
		/// <summary>
		/// The <see cref="WelcomeTitle" /> property's name.
		/// </summary>
		public const string WelcomeTitlePropertyName = "WelcomeTitle";

        /// <summary>
        /// 未ライセンス時の最大表示件数
        /// </summary>
        private const int MaxDisplayMovieCount = 10;

		private string _welcomeTitle = string.Empty;
        private readonly IDataService _dataService;

        /// <summary>
        /// Gets the WelcomeTitle property.
        /// </summary>
        public string WelcomeTitle {
            get {
                return _welcomeTitle;
            }
            set {
                Set(ref _welcomeTitle, value);
            }
        }

        /// <summary>
        /// MediaElement
        /// </summary>
        public MediaElement MovieElement { get; set; }

        /// <summary>
        /// Set by the main window so that the settings dialog can be owned by it and Stop can
        /// restore its border.
        /// </summary>
        public Window MainWindow { get; set; }

        /// <summary>
        /// Grid whose selection Play keeps in step with CurrentPlay.
        /// </summary>
        public DataGrid MovieGrid { get; set; }

		/// <summary>
		/// Initializes a new instance of the MainViewModel class.
		/// </summary>
		public MainViewModel(IDataService dataService) {
            _dataService = dataService;
            // The callback sets WelcomeTitle from the returned item; on error the title keeps its
            // empty initial value.
            _dataService.GetData(
                (item, error) =>
                {
                    if (error != null)
                    {
                        return;
                    }

                    WelcomeTitle = item.Title;
                });

            // Runs before the window can assign MovieElement, MainWindow and MovieGrid, so this
            // loading path must not use them; LoadMovies only fills Files and shows message boxes.
            LoadSettings();
        }

        /// <summary>
        /// 動画ディレクトリのパス
        /// </summary>
        private string _MovieDir;
        public string MovieDir {
            get {
                return _MovieDir;
            }
            set {
                _MovieDir = value;
                this.RaisePropertyChanged(() => MovieDir);
            }
        }

        /// <summary>
        /// ファイルリスト
        /// </summary>
        private ObservableCollection<MovieFileInfo> _Files;
        public ObservableCollection<MovieFileInfo> Files {
            get {
                // Created on first read, so this getter never returns null, even before a folder
                // is loaded or after the setter received null.
                if (_Files == null) {
                    _Files = new ObservableCollection<MovieFileInfo>();
                }
                return _Files;
            }
            set {
                _Files = value;
                this.RaisePropertyChanged(() => Files);
            }
        }

        /// <summary>
        /// 再生番号
        /// </summary>
        private int _CurrentPlay;
        /// <summary>
        /// 0-based index into Files; the grid shows the same item with No equal to this value plus
        /// one.
        /// </summary>
        public int CurrentPlay {
            get {
                return _CurrentPlay;
            }
            set {
                _CurrentPlay = value;
                this.RaisePropertyChanged(() => CurrentPlay);
            }
        }

        /// <summary>
        /// PLAY/PAUSEのフラグ
        /// </summary>
        private bool _IsPause = false;
        /// <summary>
        /// When true, Play resumes the current source instead of loading Files[CurrentPlay] again.
        /// </summary>
        public bool IsPause {
            get {
                return _IsPause;
            }
            set {
                _IsPause = value;
                this.RaisePropertyChanged(() => IsPause);
            }
        }

        /// <summary>
        /// 設定コマンド
        /// </summary>
        private RelayCommand _OnShowSettings;
        public RelayCommand OnShowSettings {
            get {
                // Built on first access and reused afterwards; the canExecute delegate always
                // returns true, so a bound control stays enabled.
                return _OnShowSettings
                    ?? (_OnShowSettings = new RelayCommand(
                                          ShowSettings,
                                            () => {
                                                return true;
                                            }));
            }
        }
        public void ShowSettings() {
            var option = new OptionDialog();
            // The guard covers calls made before the window has set MainWindow; in that case the
            // dialog opens without an owner.
            if (this.MainWindow != null) {
                option.Owner = this.MainWindow;
            }
            // Blocks until the dialog closes; its result is not read, so the current list stays as
            // it is until ReloadDir or the next start.
            option.ShowDialog();
        }

        /// <summary>
        /// 動画ディレクトリ選択コマンド
        /// </summary>
        private RelayCommand _OnChoseDir;
        public RelayCommand OnChoseDir {
            get {
                return _OnChoseDir
                    ?? (_OnChoseDir = new RelayCommand(
                                          ChoseDir,
                                            ()=> {
                                                return true;
                                            }));
            }
        }
        public void ChoseDir() {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog()) {
                dlg.Description = "Description";
                dlg.SelectedPath = "Text";
                dlg.ShowNewFolderButton = true;
                // Only OK reloads and saves; cancelling leaves both the list and the stored folder
                // unchanged.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    //テキスト ボックスに、選択したフォルダーを設定する
                    this.MovieDir = dlg.SelectedPath;
                    // LoadMovies clears Files and resets CurrentPlay before it checks the folder,
                    // so the old list is gone even if the new folder yields nothing.
                    LoadMovies(MovieDir);
                    
                    // 保持する
                    Settings.Default.MovieDir = this.MovieDir;
                    // Persists the folder so that LoadSettings opens it on the next start.
                    Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// 動画ディレクトリリロードコマンド
        /// </summary>
        private RelayCommand _OnReloadDir;
        public RelayCommand OnReloadDir {
            get {
                return _OnReloadDir
                    ?? (_OnReloadDir = new RelayCommand(
                                          ReloadDir,
                                            () => {
                                                return true;
                                            }));
            }
        }
        public void ReloadDir() {
            // Rescans with the extension and subfolder settings as they are saved now, so changes
            // applied in the options dialog take effect here.
            LoadMovies(MovieDir);
        }

        #region メディアプレイヤー制御

        /// <summary>
        /// 再生コマンド
        /// </summary>
        private RelayCommand _OnPlay;
        public RelayCommand OnPlay {
            get {
                return _OnPlay
                    ?? (_OnPlay = new RelayCommand(
                                          Play,
                                            () => {
                                                return true;
                                            }));
            }
        }
        /// <summary>
        /// With IsPause false, loads Files[CurrentPlay] as the source and selects its grid row;
        /// with IsPause true, skips that and resumes the paused source. Either way IsPause ends up
        /// false.
        /// </summary>
        public void Play() {
            if (!IsPause) {
                int playNo = this.CurrentPlay;
                // An empty list shows an error and returns before MovieElement.Play, so nothing
                // starts and IsPause is left as it was.
                if (this.Files.Count < 1) {
                    MessageBox.Show(Resources.MSG_MOVIE_FILE_NOT_LOADED, Resources.TITLE_ERR, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                this.MovieElement.Source = new Uri(this.Files[playNo].FullName);
                // Keeps the grid highlight on the playing item, for example after EndPlay or
                // Forward have moved CurrentPlay.
                MovieGrid.SelectedIndex = playNo;
            }
            this.MovieElement.Play();
            this.IsPause = false;
        }

        /// <summary>
        /// Stop
        /// </summary>
        private RelayCommand _OnStop;
        public RelayCommand OnStop {
            get {
                return _OnStop
                    ?? (_OnStop = new RelayCommand(
                                          Stop,
                                            () => {
                                                return true;
                                            }));
            }
        }
        private void Stop() {
            // Besides stopping, the next line puts back the border that maximizing removed, while
            // WindowState is left as it is.
            this.MovieElement.Stop();
            // ウィンドウスタイルを戻す
            this.MainWindow.WindowStyle = WindowStyle.SingleBorderWindow;
        }

        /// <summary>
        /// Pause
        /// </summary>
        private RelayCommand _OnPause;
        public RelayCommand OnPause {
            get {
                return _OnPause
                    ?? (_OnPause = new RelayCommand(
                                          Pause,
                                            () => {
                                                return true;
                                            }));
            }
        }
        private void Pause() {
            // If the media reports it cannot pause, nothing changes, and the next Play reloads
            // Files[CurrentPlay] rather than resuming.
            if (this.MovieElement.CanPause) {
                this.MovieElement.Pause(); 
                this.IsPause = true;
            }
        }

        /// <summary>
        /// 前
        /// </summary>
        private RelayCommand _OnRewind;
        public RelayCommand OnRewind {
            get {
                return _OnRewind
                    ?? (_OnRewind = new RelayCommand(
                                          Rewind,
                                            () => {
                                                return true;
                                            }));
            }
        }
        private void Rewind() {
            // Stops, steps CurrentPlay back with wraparound, and clears IsPause so that Play loads
            // the new entry instead of resuming the old one.
            Stop();
            this.Previous();
            this.IsPause = false;
            this.Play();
        }

        /// <summary>
        /// 後
        /// </summary>
        private RelayCommand _OnForward;
        public RelayCommand OnForward {
            get {
                return _OnForward
                    ?? (_OnForward = new RelayCommand(
                                          Forward,
                                            () => {
                                                return true;
                                            }));
            }
        }
        /// <summary>
        /// Same sequence as Rewind in the other direction; from the last of 5 files (index 4), Next
        /// wraps to index 0.
        /// </summary>
        private void Forward() {
            Stop();
            this.Next();
            this.IsPause = false;
            this.Play();
        }
        #endregion

        /// <summary>
        /// 動画終了時のイベント処理
        /// </summary>
        public void EndPlay() {
            // Advances with wraparound and then plays, so after the last file playback loops back
            // to the first.
            Next();
            Play();
        }

        /// <summary>
        /// 次に進む
        /// </summary>
        private void Next() {
            // Example with 3 files: index 2 becomes 3, which is >= 3, so it wraps to 0. With no
            // files, 0 becomes 1, which is >= 0, so it also lands on 0.
            this.CurrentPlay++;
            if (this.CurrentPlay >= this.Files.Count) {
                this.CurrentPlay = 0;
            }
        }

        /// <summary>
        /// 前に戻る
        /// </summary>
        private void Previous() {
            // From index 0 with 4 files, -1 wraps to 3. With an empty list Count - 1 is -1, so the
            // inner check clamps it to 0.
            this.CurrentPlay--;
            if (this.CurrentPlay < 0) {
                this.CurrentPlay = Files.Count - 1;
                if (this.CurrentPlay < 0) {
                    this.CurrentPlay = 0;
                }
            }
        }
        #region 動画ファイル

        /// <summary>
        /// 動画を読込
        /// </summary>
        /// <param name="path">ロード対象のパス</param>
        private void LoadMovies(string path) {
            // ライセンスチェック用フラグ
            bool licensed = OptionViewModel.LICENCE_KEY == Settings.Default.LicenceKey;

            // 初期化
            this.Reset();
            // Reset has already emptied the list, so a blank path leaves it empty without any
            // message.
            if (string.IsNullOrWhiteSpace(path)) {
                return;
            }
            if (!Directory.Exists(path)) {
                MessageBox.Show(Resources.MSG_NOT_EXISTS_DIR, Resources.TITLE_ERR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // 動画を取得
            try {
                var filelist = new List<string>();
                // Extensions come from a comma-separated setting; if it is null the scan is
                // skipped, the list stays empty, and the not-found message follows.
                var exs = Settings.Default.MovieExtensions?.Split(',');
                if (exs != null) {
                    var optSearchDepth = Settings.Default.IsSearchSubDir ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    foreach (var item in exs) {
                        var extension = item;
                        // Each entry becomes a wildcard pattern: "mp4" turns into "*.mp4", while
                        // "*.avi" is used as is.
                        if (!item.StartsWith("*.")) {
                            extension = string.Format("*.{0}", item);
                        }
                        // Patterns are searched one by one and the results are concatenated, with
                        // no step that removes duplicates.
                        filelist.AddRange(Directory.GetFiles(path, extension, optSearchDepth));
                    }
                    // Sorts the full paths, so files of different extensions and subfolders
                    // interleave by path instead of grouping by extension; the numbering below
                    // follows this order.
                    filelist.Sort();

                    // ライセンス確認
                    int count = filelist.Count;
                    // Without a matching licence key only the first 10 sorted paths are kept. For
                    // example, 25 files lose the 15 paths from index 10 on, and the message
                    // reports the limit of 10.
                    if (!licensed && count > MaxDisplayMovieCount) {
                        filelist.RemoveRange(MaxDisplayMovieCount, count - MaxDisplayMovieCount);
                        MessageBox.Show(string.Format(Resources.MSG_UNLICENCED_MAX_COUNT, MaxDisplayMovieCount), Resources.TITLE_CONFIRM, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                // Numbers start at 1 to match the grid's No column; the grid's selection handler
                // subtracts 1 to get back the index.
                int no = 1;
                foreach (var f in filelist) {
                    this.Files.Add(new MovieFileInfo(no++, new FileInfo(f)));
                }

                // 動画が見つからなかった場合
                if (filelist.Count < 1) {
                    MessageBox.Show(Resources.MSG_MOVIE_FILE_NOT_FOUND, Resources.TITLE_CONFIRM, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            } catch (Exception ex) {
                // Errors from scanning, such as access being denied to a subfolder during a
                // recursive search, end the load and show the exception text. Files are added only
                // after scanning, so in that case the list stays empty.
                MessageBox.Show(ex.Message, Resources.TITLE_ERR, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// //ファイルのリストを消去し、再生を初めから再始する
        /// </summary>
        private void Reset() {
            // Also sends playback back to the first item of the new list, and drops a pause so
            // that Play loads that item instead of resuming the old source.
            this.Files.Clear();
            this.CurrentPlay = 0;
            this.IsPause = false;
        }

        #endregion


        /// <summary>
        /// 設定をロードする
        /// </summary>
        private void LoadSettings() {
            // Reads the folder saved by ChoseDir or by the options dialog's Apply and loads it; a
            // blank value leaves the list empty.
            this.MovieDir = Settings.Default.MovieDir;
            LoadMovies(MovieDir);
        }
	}
}
