/*
 * Code-behind for the search page. The Search Now link uses the same text box for an ID lookup or
 * a name search through PackageUtils, and it hands the result to the detail grid or the product
 * list as its DataContext. The radio buttons pick the mode and show or hide the single-product
 * view. ResetDisplay runs first on each search to choose which result border is visible.
 */
namespace HelloSilver
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using HelloSilver.Helpers;
    using HelloSilver.API;

    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void linkSearchNow_Click(object sender, RoutedEventArgs e)
        {
            ResetDisplay();

            // IsChecked is a nullable bool, so comparing it with true treats null as unchecked.
            if (radioSearchById.IsChecked == true)
            {
                var product = PackageUtils.GetInventoryInfo(textId.Text);
                gridInventoryDetails.DataContext = product;
            }
            else
            {
                var products = PackageUtils.GetInventoryInfoByName(textId.Text);
                dataGridProductList.DataContext = products;
            }
        }

        private void radioSearchById_Click(object sender, RoutedEventArgs e)
        {
            if (textId.Text.Length > 0)
                borderInventoryView.Visibility = Visibility.Visible;
        }

        private void radioSearchByName_Click(object sender, RoutedEventArgs e)
        {
            borderInventoryView.Visibility = Visibility.Collapsed;
        }

        private void ResetDisplay()
        {
            // With an empty text box both result borders are hidden, yet the caller still runs the
            // search afterwards.
            if (textId.Text.Length > 0)
            {
                if (radioSearchById.IsChecked == true)
                {
                    borderInventoryView.Visibility = Visibility.Visible;
                    borderInventoryTableView.Visibility = Visibility.Collapsed;
                }
                else
                {
                    borderInventoryView.Visibility = Visibility.Collapsed;
                    borderInventoryTableView.Visibility = Visibility.Visible;
                }
            }
            else
            {
                borderInventoryView.Visibility = Visibility.Collapsed;
                borderInventoryTableView.Visibility = Visibility.Collapsed;
            }
        }
    }
}
