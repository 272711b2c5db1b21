/*
 * Adds nothing to BaseViewModel; PictureView uses it as its data context type.
 */
using System.Runtime.CompilerServices;
using Betavib.MVVM;

namespace SAM.ViewModels {
    class PictureViewModel : BaseViewModel {
        public PictureViewModel () : base() {
        }
    }
}
