/*
 * Code-behind for a user control whose constructor only loads its XAML.
 */
using System.Windows.Controls;

namespace SAM.Views {
    public partial class DeviationInputs : UserControl {
        public DeviationInputs () {
            this.InitializeComponent();
        }
    }
}
