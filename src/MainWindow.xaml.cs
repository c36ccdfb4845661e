/*
 * Sets a new view model as data context; the button handler casts it back to refresh items, so
 * DataContext must remain a MainViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace ListBoxExample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = new MainViewModel();
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            var viewModel = (MainViewModel)this.DataContext;
            viewModel.RefreshLineItems();
           
        }
    }
}
