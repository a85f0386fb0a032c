/*
 * Sets up the MVVM Light dispatcher helper once, in the static constructor, before any App
 * instance exists.
 */
using System.Windows;
using GalaSoft.MvvmLight.Threading;
using GalaSoft.MvvmLight.Command;
using DSMoviePlayer.View;

namespace DSMoviePlayer
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        static App() {
            DispatcherHelper.Initialize();
        }
    }
}
