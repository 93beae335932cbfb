/*
 * Code-behind for a XAML login user control; constructing it only loads the layout defined in its
 * markup.
 */
using System.Windows.Controls;

namespace DordeTor.Feature.Admin.Login.Screens
{
    /// <summary>
    /// Interaction logic for DordeTorManLoginUserControl.xaml
    /// </summary>
    public partial class DordeTorManLogin : UserControl
    {
        public DordeTorManLogin()
        {
            this.InitializeComponent();
        }
    }
}
