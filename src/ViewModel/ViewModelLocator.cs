using CommonServiceLocator;
using DSMoviePlayer.Model;
using GalaSoft.MvvmLight.Ioc;

namespace DSMoviePlayer.ViewModel {
    /// <summary>
    /// Holds the view models. App.xaml declares it as the resource "Locator", and the main
    /// window binds its DataContext to Main.
    /// </summary>
    public class ViewModelLocator {
        static ViewModelLocator() {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            SimpleIoc.Default.Register<IDataService, DataService>();
            SimpleIoc.Default.Register<MainViewModel>();
        }

        public MainViewModel Main {
            get {
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        /// <summary>
        /// Releases the main view model when the main window closes.
        /// </summary>
        public static void Cleanup() {
            var main = ServiceLocator.Current.GetInstance<MainViewModel>();
            main.Cleanup();
            SimpleIoc.Default.Unregister(main);
        }
    }
}
