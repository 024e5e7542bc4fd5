/*
 * The main window creates its view model and stores it as DataContext so its bindings resolve
 * against it. It also hands the model a reference back to the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication7
{
    /// <summary>
    /// Interaction logic for ScoreListView.xaml
    /// </summary>
    public partial class ScoreListView : Window
    {
        public ScoreListView()
        {
            InitializeComponent();

            ViewModel = new ScoreListViewModel();
            ViewModel.View = this;
        }

        public ScoreListViewModel ViewModel { 
            // Returns null if DataContext holds any other type.
            get { return this.DataContext as ScoreListViewModel; }
            set { this.DataContext = value; }
        }
    }
}
