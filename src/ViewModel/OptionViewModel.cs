/*
 * Backs the options dialog. It copies the saved settings into bindable properties on construction,
 * lets the user edit them, and writes them back only when Apply runs. Reset restores the settings
 * defaults but carries the stored licence key over, then reloads the properties. LicensedStatus is
 * derived by comparing the entered key with a fixed constant and is re-announced whenever
 * LicenceKey changes. The main view model compares the same constant with the saved key to decide
 * whether to cap its file list.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using DSMoviePlayer.Model;
using System.Windows.Controls;
using DSMoviePlayer.Properties;
using System.Windows;

namespace DSMoviePlayer.ViewModel
{
    public class OptionViewModel : ViewModelBase
    {
        /// <summary>
        /// Compared by exact, case-sensitive string equality, both here and in
        /// MainViewModel.LoadMovies.
        /// </summary>
        public const string LICENCE_KEY = "2671-F01a-6603-5cD2";
        public OptionViewModel()
        {
            // Fills the properties from the saved settings so the dialog opens showing the stored
            // values.
            LoadSettings();
        }

        /// <summary>
        /// 動画拡張子候補
        /// </summary>
        private string _MovieExtensions;
        public string MovieExtensions
        {
            get
            {
                return _MovieExtensions;
            }
            set
            {
                _MovieExtensions = value;
                this.RaisePropertyChanged(() => MovieExtensions);
            }
        }

        /// <summary>
        /// サブフォルダも検索するか
        /// </summary>
        private bool _IsSearchSubDir = true;
        /// <summary>
        /// The true initializer is replaced by the stored value when the constructor runs
        /// LoadSettings.
        /// </summary>
        public bool IsSearchSubDir
        {
            get
            {
                return _IsSearchSubDir;
            }
            set
            {
                _IsSearchSubDir = value;
                 this.RaisePropertyChanged(() => IsSearchSubDir);
            }
        }

        /// <summary>
        /// 動画ディレクトリのパス
        /// </summary>
        private string _MovieDir;
        public string MovieDir
        {
            get
            {
                return _MovieDir;
            }
            set
            {
                _MovieDir = value;
                this.RaisePropertyChanged(() => MovieDir);
            }
        }

        /// <summary>
        /// ライセンスステータス
        /// </summary>
        public string LicensedStatus {
            get {
                // Recomputed on every read with ordinal equality, so a key typed with different
                // case or with surrounding spaces reads as not licensed.
                return LICENCE_KEY == LicenceKey ? Resources.MSG_APP_LICENSED : Resources.MSG_APP_NOT_LICENSED;
            }
        }
        private string _LicenceKey;
        public string LicenceKey {
            get {
                return _LicenceKey;
            }
            set {
                _LicenceKey = value;
                this.RaisePropertyChanged(() => LicenceKey);
                // LicensedStatus has no setter, so this notification is what makes a bound status
                // display refresh when the key changes.
                this.RaisePropertyChanged(() => LicensedStatus);
            }
        }

        /// <summary>
        /// 動画ディレクトリ選択コマンド
        /// </summary>
        private RelayCommand _OnChoseDir;
        public RelayCommand OnChoseDir
        {
            get
            {
                return _OnChoseDir
                    ?? (_OnChoseDir = new RelayCommand(
                                          ChoseDir,
                                            () => {
                                                return true;
                                            }));
            }
        }
        public void ChoseDir()
        {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog())
            {
                dlg.Description = "Description";
                dlg.SelectedPath = "Text";
                dlg.ShowNewFolderButton = true;
                // Only the chosen path is kept in the property; nothing is saved until Apply, and
                // cancelling the folder dialog keeps the previous value.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    //テキスト ボックスに、選択したフォルダーを設定する
                    this.MovieDir = dlg.SelectedPath;
                }
            }
        }

        /// <summary>
        /// 反映コマンド
        /// </summary>
        private RelayCommand _OnApply;
        public RelayCommand OnApply
        {
            get
            {
                return _OnApply
                    ?? (_OnApply = new RelayCommand(
                                          Apply,
                                            () => {
                                                return true;
                                            }));
            }
        }
        /// <summary>
        /// Saves all four edited values in one step. New extensions and the subfolder choice take
        /// effect on the main window's next scan, but the main window reads a new folder only at
        /// startup, because its reload uses the folder it already holds.
        /// </summary>
        public void Apply() {
            Settings.Default.MovieExtensions = MovieExtensions;
            Settings.Default.IsSearchSubDir = IsSearchSubDir;
            Settings.Default.MovieDir = MovieDir;
            Settings.Default.LicenceKey = LicenceKey;
            Settings.Default.Save();
            MessageBox.Show(Resources.MSG_APLY_SETTINGS, Resources.TITLE_CONFIRM, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// リセットコマンド
        /// </summary>
        private RelayCommand _OnReset;
        public RelayCommand OnReset {
            get {
                return _OnReset
                    ?? (_OnReset = new RelayCommand(
                                          Reset,
                                            () => {
                                                return true;
                                            }));
            }
        }
        public void Reset() {
            // Settings.Reset restores every setting to its default, so the key is read first and
            // written back to keep the licence across a reset.
            string licensekey = Settings.Default.LicenceKey;
            Settings.Default.Reset();
            Settings.Default.LicenceKey = licensekey;
            Settings.Default.Save();
            // Reloads the properties so the dialog shows the defaults; any edits that were not
            // applied are discarded.
            LoadSettings();

            MessageBox.Show(Resources.MSG_RESET_SETTINGS_COMPLETE, Resources.TITLE_CONFIRM, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// 設定をロードする
        /// </summary>
        private void LoadSettings()
        {
            // Copies each stored value; LicenceKey comes last, and its setter also refreshes
            // LicensedStatus.
            this.MovieExtensions = Settings.Default.MovieExtensions;
            this.IsSearchSubDir = Settings.Default.IsSearchSubDir;
            this.MovieDir = Settings.Default.MovieDir;
            this.LicenceKey = Settings.Default.LicenceKey;
        }
    }
}
