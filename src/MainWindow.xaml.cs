/*
 * Builds the main window, stores the client from GetClient in Globals.lc, then shows
 * Globals.getState's wording in StateText.
 */
using System.Windows;

namespace S4BSwitcher {
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
            Globals.lc = Microsoft.Lync.Model.LyncClient.GetClient();
            StateText.Text = Globals.getState();
        }
    }
}
