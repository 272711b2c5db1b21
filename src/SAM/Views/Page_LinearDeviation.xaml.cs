/*
 * Code-behind for a page whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace SAM.Views {
    public partial class Page_LinearDeviation : Page {
        public Page_LinearDeviation () {
            this.InitializeComponent();
        }
    }
}
