using System.Configuration;
using SAM.Models;

namespace SAM
{
    /// <summary>
    /// State shared by the windows, pages and services of the program.
    /// </summary>
    internal static class GlobalVariables
    {
        public static DataModel Data { get; set; } = new DataModel();

        public static Models.Settings Settings { get; set; } = new Models.Settings();

        public static MainWindow MainWindowInstance { get; set; }

        public static string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["SAM"].ConnectionString;

        /// <summary>
        /// The linear deviation page is shown first.
        /// </summary>
        public static eSelection SelectedTab { get; set; } = eSelection.LINEAR;

        public delegate void RefreshManualEntryModelEvent(ManualEntry model);
        public static event RefreshManualEntryModelEvent RefreshManualEntryModel;

        /// <summary>
        /// Tells the manual entry page that GlobalVariables.Data.ManualEntry was replaced.
        /// </summary>
        public static void OnRefreshManualEntryModel(ManualEntry model)
        {
            RefreshManualEntryModel?.Invoke(model);
        }
    }
}
