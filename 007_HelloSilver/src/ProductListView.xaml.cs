/*
 * Code-behind for a user control that only loads its XAML and has no logic of its own.
 */
namespace HelloSilver
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Net.Browser;

    public partial class ProductListView : UserControl
    {
        public ProductListView()
        {
            InitializeComponent();
        }
    }
}
