/*
 * Dialog window whose OK and Cancel buttons only set DialogResult, which closes the modal window
 * and makes ShowDialog return true or false; no settings are saved here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace DSMoviePlayer.View {
    /// <summary>
    /// OptionDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class OptionDialog : Window {

        public OptionDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Ok
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }
    }
}
