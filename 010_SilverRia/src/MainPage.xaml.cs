/*
 * Searches inventory by id or by name through InventoryManagerClient and shows the reply either in
 * a details grid or in a product table. A click on the search link creates a client, attaches the
 * completed handler that matches the checked radio button and starts the asynchronous call. When
 * the reply arrives, the handler calls ResetDisplay to pick which border is visible, then binds
 * the result or clears the binding and shows the error message. WebContext returns the base
 * Current, cast to its own type.
 */
using System.Windows;
using System.Windows.Controls;
using SilverRia.ExternalServices;
using Utils;

namespace SilverRia
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void linkSearchNow_Click(object sender, RoutedEventArgs e)
        {
            // A new client is made on each click, so each handler is attached to its own client
            // exactly once.
            var proxy = new InventoryManagerClient();
            if (radioSearchById.IsChecked == true)
            {
                proxy.GetInventoryByIdCompleted += proxy_GetInventoryByIdCompleted;
                // ToInt32 comes from Utils (005_Utils); the name search sends the same text box
                // unchanged.
                proxy.GetInventoryByIdAsync(textId.Text.ToInt32());
            }
            else
            {
                proxy.GetInventoryByNameCompleted += proxy_GetInventoryByNameCompleted;
                proxy.GetInventoryByNameAsync(textId.Text);
            }
        }

        private void proxy_GetInventoryByIdCompleted(object sender, GetInventoryByIdCompletedEventArgs e)
        {
            // Visibility is chosen from the radio button and text box as they are when the reply
            // arrives, not as they were when the request was sent.
            ResetDisplay();

            // On error the previous result is cleared and the error shown.
            if (e.Error == null)
            {
                gridInventoryDetails.DataContext = e.Result;
            }
            else
            {
                gridInventoryDetails.DataContext = null;
                MessageBox.Show(e.Error.Message);
            }
        }

        private void proxy_GetInventoryByNameCompleted(object sender, GetInventoryByNameCompletedEventArgs e)
        {
            ResetDisplay();

            if (e.Error == null)
            {
                dataGridProductList.DataContext = e.Result;
            }
            else
            {
                dataGridProductList.DataContext = null;
                MessageBox.Show(e.Error.Message);
            }
        }

        private void radioSearchById_Click(object sender, RoutedEventArgs e)
        {
            // With an empty text box the details border stays as it is rather than being shown.
            if (textId.Text.Length > 0)
                borderInventoryView.Visibility = Visibility.Visible;
        }

        private void radioSearchByName_Click(object sender, RoutedEventArgs e)
        {
            borderInventoryView.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// For example, text "42" with search by id checked shows the details border and hides the
        /// table, while empty text hides both borders.
        /// </summary>
        private void ResetDisplay()
        {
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

    #region WebContext

    public sealed class WebContext : System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase
    {
        public WebContext()
        {
        }

        public static new WebContext Current
        {
            get
            {
                // The cast throws InvalidCastException if the base Current holds a different
                // WebContextBase subtype.
                return (WebContext)System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current;
            }
        }
    }

    #endregion WebContext

}
