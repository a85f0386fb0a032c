/*
 * Checks that a new OptionViewModel starts with the values saved in Settings.Default, and that
 * setting the licence key used here leaves LicensedStatus at the not-licensed message while
 * raising a change notice for it.
 */
using System.Collections.Generic;
using DSMoviePlayer.Properties;
using DSMoviePlayer.ViewModel;
using Xunit;

namespace DSMoviePlayer.Tests {
    public class OptionViewModelTest {
        [Fact]
        public void ShowsSavedSettings() {
            var vm = new OptionViewModel();

            Assert.Equal(Settings.Default.MovieExtensions, vm.MovieExtensions);
            Assert.Equal(Settings.Default.IsSearchSubDir, vm.IsSearchSubDir);
            Assert.Equal(Settings.Default.MovieDir, vm.MovieDir);
            Assert.Equal(Settings.Default.LicenceKey, vm.LicenceKey);
        }

        [Fact]
        public void WrongKeyStaysUnlicensed() {
            var vm = new OptionViewModel();
            var raised = new List<string>();
            // Records every property name the view model announces, so the last assertion can
            // check LicensedStatus was among them.
            vm.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            vm.LicenceKey = "0000-0000-0000-0000";

            Assert.False(string.IsNullOrEmpty(Resources.MSG_APP_NOT_LICENSED));
            Assert.Equal(Resources.MSG_APP_NOT_LICENSED, vm.LicensedStatus);
            Assert.Contains("LicensedStatus", raised);
        }
    }
}
