/*
 * Code-behind for the main window that hands its media player, the window itself and the movie
 * grid to the main view model, then forwards UI events to it. The constructor takes the view model
 * from the DataContext, so the XAML must supply a MainViewModel for the assignments that follow.
 * The slider handlers write volume, balance and speed straight to the MediaElement. Grid selection
 * and media-end events drive the view model's playlist logic. Maximizing hides the window chrome,
 * and restoring or pressing any key brings the border back.
 */
using GalaSoft.MvvmLight.Command;
using DSMoviePlayer.Model;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DSMoviePlayer.ViewModel;
using System.Windows.Input;

namespace DSMoviePlayer {
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window {
        MainViewModel ViewModel;

        public MainWindow() {
            InitializeComponent();

            Closing += (s, e) => ViewModelLocator.Cleanup();
            this.StateChanged += Window_StateChanged;

            // Runs after InitializeComponent so that any DataContext set in the XAML is already in
            // place.
            this.ViewModel = this.DataContext as MainViewModel;
            this.ViewModel.MovieElement = this.mediaElement;
            this.ViewModel.MainWindow = this;
            this.ViewModel.MovieGrid = this.dgrMovies;
        }

        /// <summary>
        /// ウィンドウの大きさによって見た目を切り替える
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e) {
            if (this.WindowState == WindowState.Maximized) {
                this.WindowStyle = WindowStyle.None;
            } else {
                this.WindowStyle = WindowStyle.SingleBorderWindow;
            }
        }

        /// <summary>
        /// 動画終了
        /// </summary>
        private void mediaElement_MediaEnded(object sender, RoutedEventArgs e) {
            this.ViewModel.EndPlay();
        }

        /// <summary>
        /// Key Down
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e) {
            // Any key press restores the bordered style, which gives a way out of the borderless
            // maximized look without changing WindowState.
            this.WindowStyle = WindowStyle.SingleBorderWindow;
        }

        /// <summary>
        /// ボリュームの値変更イベント
        /// </summary>
        private void sldrVolume_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            // Slider value-changed events can fire while InitializeComponent is still building the
            // window, before mediaElement is assigned, hence the null check.
            if (mediaElement != null) {
                // MediaElement takes Volume from 0 to 1, so the slider's range has to stay within
                // that.
                mediaElement.Volume = sldrVolume.Value;
            }
        }

        /// <summary>
        /// バランスの値変更イベント
        /// </summary>
        private void sldrBalance_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (mediaElement != null) {
                // Balance runs from -1 (full left) to 1 (full right).
                mediaElement.Balance = sldrBalance.Value;
            }
        }

        /// <summary>
        /// スピードの値変更イベント
        /// </summary>
        private void sldrSpeed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
            if (mediaElement != null) {
                mediaElement.SpeedRatio = sldrSpeed.Value;
            }
        }

        private void dgrMovies_SelectionChanged(object sender, SelectionChangedEventArgs e) {

            var item = dgrMovies.SelectedItem as MovieFileInfo;
            if (item != null) {
                // Grid rows carry 1-based No values, while CurrentPlay is a 0-based index into
                // Files, so the row with No 3 becomes index 2.
                this.ViewModel.CurrentPlay = item.No - 1;
                // A pause would make Play resume the old source instead of loading the picked one.
                this.ViewModel.IsPause = false;
                this.ViewModel.Play();
            }
        }
    }

}
