/*
 * Builds the main window's hierarchy tree of sites, plants, departments and machines from SQL
 * Server tables. Components, points and measurement directions are loaded only when a machine node
 * is expanded. The window keeps the master and group indicator checkboxes in step with the
 * individual indicator flags in the view model. It gathers the checked machines and directions
 * into a DataTable and hands it to DBAlarms to calculate and save alarm thresholds, chunk by chunk
 * with a progress bar, or to delete them. The constructor wires the view model and settings events
 * first, and the tree is filled later in the Loaded handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Betavib.CustomControls;
using SAM.Helpers;
using SAM.Models;
using SAM.Services;
using DB = SAM.Services.DB;
using SAM.ViewModels;

namespace SAM
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set by the constructor and returned by GetInstance, so it holds the most recently
        /// constructed window and is null before any window exists.
        /// </summary>
        private static MainWindow _Instance;
        private MainWindowViewModel _VM;
        /// <summary>
        /// Created anew on each Button_Click that finds no indicator selected; it drives the border
        /// flashing while the warning dialog is open.
        /// </summary>
        private DispatcherTimer TimerIndicatorsBlinking;
        /// <summary>
        /// Flips on every timer tick and is not reset between clicks, so the first colour of a new
        /// flash depends on where the previous one stopped.
        /// </summary>
        private bool BlinkOn = false;
        /// <summary>
        /// Replaced on every fillTree call. SqlDataAdapter.Fill opens a closed connection itself
        /// and closes it again afterwards.
        /// </summary>
        private SqlConnection con;

        public MainWindow()
        {
            // InitializeComponent must run first, because the XAML supplies the DataContext that
            // is cast on the next lines.
            InitializeComponent();

            GlobalVariables.MainWindowInstance = this;
            GridProgressBar.Visibility = Visibility.Hidden;

            // The cast throws InvalidCastException if the XAML DataContext is some other type. A
            // null DataContext leaves _VM null, and the following subscription then throws.
            _VM = (MainWindowViewModel)DataContext;
            _VM.CollapseToLevel += _VM_CollapseToLevel;
            this.SizeChanged += (sender, e) =>
            {
                if (_VM == null) _VM = (MainWindowViewModel)DataContext;
                // The view model gets one percent of the new window height, for example 800 pixels
                // gives 8.
                _VM.OnePercentHeightInPixels = e.NewSize.Height * 0.01;
            };
            _Instance = this;
            // The tree is not built here; MainWindow_Loaded builds it once the window has loaded.
            this.Loaded += MainWindow_Loaded;

            // Any change to a time, band or proximity-probe indicator re-evaluates the master and
            // group checkboxes.
            _VM.Data.TimeIndicators.CheckChanged += new TimeIndicators.CheckChangedEvent(() => UpdateMasterIndicatorCheckBasedOnChildren());
            _VM.Data.BandIndicators.CheckChanged += new BandIndicators.CheckChangedEvent(() => UpdateMasterIndicatorCheckBasedOnChildren());
            _VM.Data.ProximityProbeIndicators.CheckChanged += new ProximityProbeIndicators.CheckChangedEvent(() => UpdateMasterIndicatorCheckBasedOnChildren());
            _VM.CtrlE += _VM_CtrlE;

            GlobalVariables.Settings.RefreshTreeView += Settings_RefreshTreeView;

        }

        /// <summary>
        /// Ctrl+E only acts when the selected node is a machine; it then runs the same expansion as
        /// the node's own expand-children command.
        /// </summary>
        private void _VM_CtrlE()
        {
            if (TreeView1.SelectedItem != null)
            {
                var t = TreeView1.SelectedItem as TreeViewItemExtended;
                if (t.Level == DB.eLevels.MACHINE) t.ExpandChildren_Click(null, null);

            }
        }

        /// <summary>
        /// Rebuilds the whole tree, so components, points and directions loaded under machine nodes
        /// are discarded and reload on the next expansion.
        /// </summary>
        private void Settings_RefreshTreeView(object sender, EventArgs e)
        {
            fillTree();


        }

        /// <summary>
        /// The master indicator checkbox and the time and band group checkboxes are set to true or
        /// false to match whether all of their children are checked.
        /// </summary>
        private void UpdateMasterIndicatorCheckBasedOnChildren()
        {
            // The master checkbox is ticked only when all twelve flags are true: five time
            // indicators, six bands and the proximity-probe peak. The update goes through a setter
            // that does not push the value back down to the children.
            if (_VM.Data.TimeIndicators.CrestFactor && _VM.Data.TimeIndicators.Kurtosis && _VM.Data.TimeIndicators.Peak && _VM.Data.TimeIndicators.RMS && _VM.Data.TimeIndicators.Velocity
                && _VM.Data.BandIndicators.Band1 && _VM.Data.BandIndicators.Band2 && _VM.Data.BandIndicators.Band3 && _VM.Data.BandIndicators.Band4 && _VM.Data.BandIndicators.Band5 && _VM.Data.BandIndicators.Band6
                && _VM.Data.ProximityProbeIndicators.Peak)
                _VM.SetIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(true);
            else
                _VM.SetIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(false);

            // The time group follows only its five time flags.
            if (_VM.Data.TimeIndicators.CrestFactor && _VM.Data.TimeIndicators.Kurtosis && _VM.Data.TimeIndicators.Peak && _VM.Data.TimeIndicators.RMS && _VM.Data.TimeIndicators.Velocity)
                _VM.SetTimeIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(true);
            else
                _VM.SetTimeIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(false);


            // The band group follows only its six band flags. The proximity-probe flag has no
            // group checkbox here and affects only the master.
            if (_VM.Data.BandIndicators.Band1 && _VM.Data.BandIndicators.Band2 && _VM.Data.BandIndicators.Band3 && _VM.Data.BandIndicators.Band4 && _VM.Data.BandIndicators.Band5 && _VM.Data.BandIndicators.Band6)
                _VM.SetBandIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(true);
            else
                _VM.SetBandIndicatorsCheckedStateWithoutPropagatingToChildrenCheckboxes(false);

        }

        private void _VM_CollapseToLevel(string LevelName)
        {
            // Each index is the expanded state for one depth: 0 for sites, 1 for plants, 2 for
            // departments and 3 for machines. An unmatched name keeps every entry false, the same
            // as "Site".
            bool[] LevelsExpanded = new bool[4];
            switch (LevelName)
            {
                case "Site":
                    break;
                case "Plant":
                    // "Plant" expands sites only, so plants are the deepest visible level.
                    Array.Copy(new bool[] { true, false, false, false }, LevelsExpanded, 4);
                    break;
                case "Department":
                    // "Department" expands sites and plants, so departments are listed but their
                    // machines stay hidden.
                    Array.Copy(new bool[] { true, true, false, false }, LevelsExpanded, 4);
                    break;
                case "Machine":
                    // "Machine" expands down to departments, so machines are shown collapsed.
                    Array.Copy(new bool[] { true, true, true, false }, LevelsExpanded, 4);

                    break;
                case "Component":
                    Array.Copy(new bool[] { true, true, true, true }, LevelsExpanded, 4);
                    break;

            }

            // Every site's tree takes the chosen level.
            foreach (TreeViewItem site in TreeView1.Items)
                CollapseToLevel(site, 0, LevelsExpanded);
        }

        /// <summary>
        /// Recursion stops at the first collapsed level, so nodes below a collapsed node keep
        /// whatever expanded state they already had.
        /// </summary>
        private void CollapseToLevel(TreeViewItem node, int currentLevel, bool[] LevelsExpanded)
        {
            node.IsExpanded = LevelsExpanded[currentLevel];
            if (LevelsExpanded[currentLevel])
            {
                foreach (TreeViewItem item in node.Items)
                    CollapseToLevel(item, currentLevel + 1, LevelsExpanded);
            }
        }




        /// <summary>
        /// The method is async so it can yield once with Task.Delay(1). That lets the loading label
        /// render before the synchronous fillTree blocks the UI thread.
        /// </summary>
        private async void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            lblLoadingComponents.Visibility = Visibility.Visible;
            TreeView1.Visibility = Visibility.Hidden;
            await Task.Delay(1);

            //Fill the alarm hierarchy tree view.
            fillTree();

            // Scrolls so the first site is visible after the rebuild.
            EnsureRootNodeIsVisible();

            TreeView1.Visibility = Visibility.Visible;
            lblLoadingComponents.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Gives other code access to the window stored by the constructor.
        /// </summary>
        internal static MainWindow GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// Brings the first node in treeview into view.
        /// </summary>
        private void EnsureRootNodeIsVisible()
        {
            // An empty tree, for example one with no sites in SiteTable, is left untouched.
            if (TreeView1.Items.Count > 0)
            {
                var ROOT_NODE = (TreeViewItem)TreeView1.Items[0];
                ROOT_NODE.BringIntoView();
            }
        }

        /// <summary>
        /// Reads the four level tables completely and then joins them in memory with nested loops.
        /// Each join compares a parent's id column with the child's parent-id column as strings:
        /// site column 1 with plant column 3, plant column 2 with department column 3, and
        /// department column 2 with machine column 3. A child whose parent id matches no parent row
        /// never appears. Child order follows each query's ORDER BY, and machines are ordered by
        /// TreeOrder and then name.
        /// </summary>
        public void fillTree()
        {
            con = new SqlConnection(GlobalVariables.ConnectionString);
            SqlCommand scmdSite = new SqlCommand("select SiteName, SiteId from SiteTable order by SiteName", con);
            SqlCommand scmdPlant = new SqlCommand("select PlantName , SiteName, PlantId, SiteID from PlantTable order by PlantName", con);
            SqlCommand scmdDept = new SqlCommand("select DepName, PlantName, DepId, PlantId from DepTable order by DepName", con);
            SqlCommand scmdMachine = new SqlCommand("select MachineName, DepName, MachineID, DepId from MachineTable Order by TreeOrder,Machinename", con);

            DataTable dtSite = new DataTable();
            DataTable dtPlant = new DataTable();
            DataTable dtDept = new DataTable();
            DataTable dtMachine = new DataTable();
            DataTable dtSitesPlants = new DataTable();
            DataTable dtPlantsDepts = new DataTable();
            DataTable dtDepsMachines = new DataTable();

            SqlDataAdapter sdaSite = new SqlDataAdapter(scmdSite);
            sdaSite.Fill(dtSite);

            SqlDataAdapter sdaPlant = new SqlDataAdapter(scmdPlant);
            sdaPlant.Fill(dtPlant);

            SqlDataAdapter sdaDept = new SqlDataAdapter(scmdDept);
            sdaDept.Fill(dtDept);

            SqlDataAdapter sdaMachine = new SqlDataAdapter(scmdMachine);
            sdaMachine.Fill(dtMachine);


            // Fill has already closed the connection it opened, so this line does not change its
            // state.
            con.Close();

            // BeginInit and EndInit bracket the rebuild so the TreeView is updated as one batch.
            TreeView1.BeginInit();

            // The old nodes are dropped, together with any check states and lazily loaded children
            // they held.
            TreeView1.Items.Clear();

            foreach (System.Data.DataRow drSite in dtSite.Rows)
            {
                // Guid.Parse throws FormatException if an id column holds NULL or text that is not
                // a GUID, which stops the rebuild partway.
                var tiSite = new TreeViewItemExtended(drSite[0].ToString(), Guid.Parse(drSite["SiteId"].ToString()), DB.eLevels.SITE, "");

                foreach (System.Data.DataRow drPlant in dtPlant.Rows)
                {
                    if (drSite[1].ToString() == drPlant[3].ToString())
                    {
                        // Each node takes its parent's Path, so a node's path is built from its
                        // ancestors.
                        var tiPlant = new TreeViewItemExtended(drPlant[0].ToString(), Guid.Parse(drPlant["PlantId"].ToString()), DB.eLevels.PLANT, tiSite.Path);
                        tiSite.Items.Add(tiPlant);

                        foreach (System.Data.DataRow drDept in dtDept.Rows)
                        {
                            if (drPlant[2].ToString() == drDept[3].ToString())
                            {
                                var tiDept = new TreeViewItemExtended(drDept[0].ToString(), Guid.Parse(drDept["DepId"].ToString()), DB.eLevels.DEPT, tiPlant.Path);
                                tiPlant.Items.Add(tiDept);

                                foreach (System.Data.DataRow drMachine in dtMachine.Rows)
                                {
                                    if (drDept[2].ToString() == drMachine[3].ToString())
                                    {
                                        var tiMachine = new TreeViewItemExtended(drMachine[0].ToString(), Guid.Parse(drMachine["MachineID"].ToString()), DB.eLevels.MACHINE, tiDept.Path);
                                        // Machines start with no children; expanding one triggers
                                        // the on-demand load of its components, points and
                                        // directions.
                                        tiMachine.MachineExpanded += (TreeViewItemExtended node) =>
                                        {
                                            LoadChildrenAndMarkThemAsChecked(node.Id, node.Content.ToString(), node);
                                        };
                                        tiDept.Items.Add(tiMachine);
                                    }
                                }
                            }
                        }
                    }
                }
                TreeView1.Items.Add(tiSite);
            }
            TreeView1.EndInit();
        }

        private void lblTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the window be dragged by its title label.
            DragMove();
        }

        private void btnMaximize_Click(object sender, RoutedEventArgs e)
        {

            // Toggles between maximized and normal; a minimized window also goes to maximized.
            if (WindowState == WindowState.Maximized)
                WindowState = WindowState.Normal;
            else
                WindowState = WindowState.Maximized;
        }

        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }


        /// <summary>
        /// Loads one machine's components, points and directions under ParentNode, copying the
        /// machine's checked state onto each new node. The early return stops a second expansion
        /// from loading them again.
        /// </summary>
        private void LoadChildrenAndMarkThemAsChecked(Guid MachineId, string MachineName, TreeViewItemExtended ParentNode)
        {
            if (ParentNode.Items.Count > 0) return;
            using (SqlConnection sqlconnection = new SqlConnection(GlobalVariables.ConnectionString))
            {
                sqlconnection.Open();

                // The ORDER BY on Courant and PointNumber is what keeps the rows of one component
                // together, which the grouping loop below relies on.
                SqlCommand scmdComponent = new SqlCommand("SELECT pt.ComponentID, pt.PointName, pt.PointID, pt.Visibility, pt.PointsOrder, pt.PointNumber, ct.Courant FROM PointTable as pt Left outer join ComponentTable  as ct on ct.MachineID = pt.MachineID and ct.ComponentID = pt.ComponentID WHERE pt.MachineID = @MachineID ORDER BY ct.Courant, pt.PointNumber ", sqlconnection);

                scmdComponent.Parameters.Add("@MachineID", SqlDbType.UniqueIdentifier).Value = MachineId;
                var scmdComponentAdapter = new SqlDataAdapter(scmdComponent);
                var ComponentTable = new DataTable();
                scmdComponentAdapter.Fill(ComponentTable);

                // The empty starting value makes the first row always open a new component node.
                string ComponentID = "";
                TreeViewItemExtended ComponentNode = null;
                // Indexes 0 to 2 name the three measurement axes and 3 and 4 the two probe
                // channels, matching the Dir values read from MeasureTable.
                var DirectionNames = new string[] { "RH", "RV", "AX", "Probe X", "Probe Y" };
                foreach (System.Data.DataRow drPoint in ComponentTable.Rows)
                {
                    // A new component node starts whenever the component id changes from the
                    // previous row. Its name comes from a separate scalar query, run once per
                    // component.
                    if (drPoint[0].ToString() != ComponentID)
                    {
                        SqlCommand scmdComponentName = new SqlCommand("select ComponentName FROM ComponentTable where ComponentID=@ComponentID", sqlconnection);
                        scmdComponentName.Parameters.Add("@ComponentID", SqlDbType.UniqueIdentifier).Value = new System.Guid(drPoint[0].ToString());
                        var ComponentName = scmdComponentName.ExecuteScalar().ToString();
                        ComponentNode = new TreeViewItemExtended(ComponentName, Guid.Parse(drPoint["ComponentID"].ToString()), DB.eLevels.COMPONENT, ParentNode.Path);
                        // New nodes take the machine's check state, so checking a machine before
                        // expanding it carries over to everything loaded under it.
                        ComponentNode.checkBox.IsChecked = ParentNode.IsChecked;
                        ParentNode.Items.Add(ComponentNode);

                    }
                    ComponentID = drPoint[0].ToString();
                    var PointNode = new TreeViewItemExtended(drPoint[1].ToString(), Guid.Parse(drPoint["PointID"].ToString()), DB.eLevels.POINT, ComponentNode.Path);

                    if (GlobalVariables.Settings.TreeViewOpenOneLevelAtTheTime)
                        PointNode.IsExpanded = false;
                    PointNode.checkBox.IsChecked = ParentNode.IsChecked;
                    ComponentNode.Items.Add(PointNode);

                    //load point direction.
                    SqlCommand sqlcmd = new SqlCommand
                     ("select distinct Dir from MeasureTable where MachineName=@btnCurrentMachine and PointName=@PointName  order by Dir ", sqlconnection);

                    sqlcmd.Parameters.Add("@btnCurrentMachine", SqlDbType.VarChar).Value = MachineName;
                    sqlcmd.Parameters.Add("@PointName", SqlDbType.VarChar).Value = drPoint[1].ToString();
                    var adp = new SqlDataAdapter(sqlcmd);
                    var tbl = new DataTable();
                    adp.Fill(tbl);

                    //create the direction items
                    bool[] DirectionsFound = new bool[3];
                    foreach (DataRow dr in tbl.Rows)
                    {
                        // Only Dir values 0 to 2 are recorded as found. Values 3 and 4 still get
                        // nodes named Probe X and Probe Y but are never added as missing ones.
                        int DirectionIndex = Convert.ToInt32(dr[0]);
                        if (DirectionIndex >= 0 && DirectionIndex <= 2)
                        {
                            DirectionsFound[DirectionIndex] = true;

                        }
                        var tiDirection = new TreeViewItemExtended(DirectionNames[DirectionIndex], PointNode.Id, DB.eLevels.DIRECTION, PointNode.Path, DirectionIndex);
                        tiDirection.checkBox.IsChecked = ParentNode.IsChecked;
                        PointNode.Items.Add(tiDirection);

                    }

                    //Create Direction items for those directions that do not appear in the MeasureTable for the specific point.
                    for (int i = 0; i <= 2; i++)
                    {
                        if (!DirectionsFound[i])
                        {
                            var tiDirection = new TreeViewItemExtended(DirectionNames[i], PointNode.Id, DB.eLevels.DIRECTION, PointNode.Path, i);
                            tiDirection.checkBox.Foreground = new SolidColorBrush(Colors.Red);
                            tiDirection.checkBox.IsChecked = ParentNode.IsChecked;
                            PointNode.Items.Add(tiDirection);
                        }
                    }


                    // Runs after each point is added, so the component's final state follows the
                    // setting. ExpandSubtree opens the component and every point under it.
                    if (GlobalVariables.Settings.TreeViewOpenOneLevelAtTheTime) ComponentNode.IsExpanded = false;
                    else ComponentNode.ExpandSubtree();
                }
            }


        }

        /// <summary>
        /// Searches depth-first in display order and selects the first node whose text starts with
        /// the search value, ignoring case. For example "pu" matches "Pump 2". Only nodes already
        /// in the tree are searched, so children of unexpanded machines are not found.
        /// </summary>
        private bool FindNodeInHierarchy(ItemCollection nodes, string strSearchValue)
        {
            // Blank or whitespace-only input matches nothing.
            if (string.IsNullOrWhiteSpace(strSearchValue)) return false;
            for (int i = 0; i < nodes.Count; i++)
            {
                TreeViewItemExtended nodo = (TreeViewItemExtended)nodes[i];
                if (nodo.Content.ToString().ToUpper().StartsWith(strSearchValue.ToUpper()))
                {
                    nodo.IsSelected = true;
                    nodo.BringIntoView();
                    return true;
                }


                //If it doesn't found the node passed as parameter, it will look inside the children of the node 
                //If it found the text to search this break out of the loop...
                if (FindNodeInHierarchy(nodo.Items, strSearchValue))
                {
                    return true;
                }
            }
            return false;
        }

        private void txtFilterByKeyWord_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Clearing the box scrolls back to the first site; any other text jumps to the first
            // match.
            if (string.IsNullOrWhiteSpace(txtFilterByKeyWord.Text))
            {
                EnsureRootNodeIsVisible();

            }
            else
            {
                FindNodeInHierarchy(TreeView1.Items, txtFilterByKeyWord.Text);
                // Focus is returned to the box after a node is selected, so typing can continue.
                txtFilterByKeyWord.Focus();

            }
        }

        private void txtFilterByKeyWord_GotFocus(object sender, RoutedEventArgs e)
        {
            // The label works as a placeholder and is hidden while the box has focus.
            lblFilterByKeyWord.Visibility = Visibility.Hidden;
        }

        private void txtFilterByKeyWord_LostFocus(object sender, RoutedEventArgs e)
        {
            // The placeholder comes back only if the box is left empty.
            if (string.IsNullOrWhiteSpace(txtFilterByKeyWord.Text))
                lblFilterByKeyWord.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Retreive from the treeview only those Machines and Directions (Tree Levels 3 and 4 only) that is Checked.
        /// </summary>
        /// <returns></returns>
        internal DataTable GetDataTableFromSelectedTreeItems(bool CreateAllDirections)
        {
            // Machines that were never expanded are collected whole, and expanded machines
            // contribute their checked direction nodes individually.
            List<Guid> markedMachines = new List<Guid>();
            List<Tuple<Guid, int>> markedDirections = new List<Tuple<Guid, int>>();

            // Walks the tree breadth-first, starting with all sites.
            var dirsCurrentLevel = new Queue<TreeViewItemExtended>();

            foreach (TreeViewItemExtended item in TreeView1.Items)
            {
                dirsCurrentLevel.Enqueue(item);
            }

            while (dirsCurrentLevel.Count > 0)
            {
                var myDir = dirsCurrentLevel.Dequeue();
                // A direction node carries its point's Id plus its axis index, so each entry names
                // one point and direction. The "== true" test excludes unchecked and indeterminate
                // boxes.
                if (myDir.Level == DB.eLevels.DIRECTION && myDir.IsChecked == true)
                {
                    markedDirections.Add(new Tuple<Guid, int>(myDir.Id, myDir.Direction.Value));
                }

                // A checked machine with no loaded children stands for all its points. Its
                // children are not walked, and unchecked unexpanded machines add nothing.
                if (myDir.Level == DB.eLevels.MACHINE && myDir.Items.Count == 0 && myDir.IsChecked == true)
                {
                    markedMachines.Add(myDir.Id);
                }

                else
                {
                    foreach (TreeViewItemExtended item in myDir.Items)
                    {
                        dirsCurrentLevel.Enqueue(item);
                    }
                }
            }

            // CreateAllDirections is passed straight through: manual entry and delete use true,
            // while the linear and standard calculations use false.
            return new DBAlarms().RetreiveAllPointsFromSelectedMachinesAndPoints(markedMachines, markedDirections, CreateAllDirections);
        }

        /// <summary>
        /// Calculates and saves thresholds for the checked tree items. Manual entry runs at once;
        /// the linear and standard tabs first check indicators, the Apply to option and dates, then
        /// process the rows in chunks.
        /// </summary>
        private async void Button_Click(object sender, RoutedEventArgs e)
        {
            DataTable dt = null;

            DateTime start = DateTime.Now;

            //valores que se usan el seleccion linear y standar.
            int RecordsToRetrieve_NFIRST_NLAST = 3;
            string MeasurementDateSorting_NFIRST_NLAST = "ASC";
            DateTime? DateStart = null;
            DateTime? DateEnd = null;
            decimal PreAlarmX = new Decimal(2), AlarmY = new Decimal(4), DangerZ = new Decimal(6);
            DBAlarms.eTypeOfAggregation TypeOfAggreation = DBAlarms.eTypeOfAggregation.AVG;

            LinearDeviation SelectedInterfase = null;

            if (GlobalVariables.SelectedTab == eSelection.MANUAL_ENTRY)
            {
                dt = GetDataTableFromSelectedTreeItems(true);
                // The estimate is rows × 4 × (selected time + band indicators); for example 10
                // rows with 2 time and 3 band indicators gives 10 × 4 × 5 = 200. A result of 2
                // means Cancel and stops the run.
                if (MessageBoxBeta.Show("", "You will processing " + ((dt.Rows.Count) * 4 * (GlobalVariables.Data.TimeIndicators.NumberOfOptionsSelected + GlobalVariables.Data.BandIndicators.NumberOfOptionsSelected)) + ". Alarm levels with the current configuration. Please confirm or Cancel?", "Confirm", "Cancel", App.Current.Resources.MergedDictionaries[0]) == 2) return;


                int SavedRecordsCount_MANUAL_ENTRY = await new DBAlarms().CalculateAndSaveAlarmsFromManualEntriesAsync(dt);

                Mouse.OverrideCursor = null;
                MessageBoxBeta.Show("", $"Done. {(SavedRecordsCount_MANUAL_ENTRY * 4 * (GlobalVariables.Data.TimeIndicators.NumberOfOptionsSelected + GlobalVariables.Data.BandIndicators.NumberOfOptionsSelected))} thresholds were saved. Time {Math.Round((DateTime.Now - start).TotalSeconds, 2)} ", App.Current.Resources.MergedDictionaries[0], "Ok");
                return;
            }
            start = DateTime.Now;
            // The linear tab averages and the standard tab uses standard deviation; both read the
            // checked machines without forcing every direction.
            if (GlobalVariables.SelectedTab == eSelection.LINEAR)
            {
                SelectedInterfase = GlobalVariables.Data.LinearDeviation;
                dt = GetDataTableFromSelectedTreeItems(false);
            }
            else if (GlobalVariables.SelectedTab == eSelection.STANDAR)
            {
                SelectedInterfase = GlobalVariables.Data.StandarDeviation;
                TypeOfAggreation = DBAlarms.eTypeOfAggregation.STD;
                dt = GetDataTableFromSelectedTreeItems(false);
            }
            // Only the eleven time and band flags are checked here; the proximity-probe flag alone
            // does not count.
            if (!GlobalVariables.Data.TimeIndicators.Velocity && !GlobalVariables.Data.TimeIndicators.CrestFactor &&
                !GlobalVariables.Data.TimeIndicators.Kurtosis && !GlobalVariables.Data.TimeIndicators.Peak &&
                !GlobalVariables.Data.TimeIndicators.RMS && !GlobalVariables.Data.BandIndicators.Band1 && !GlobalVariables.Data.BandIndicators.Band2 &&
                !GlobalVariables.Data.BandIndicators.Band3 && !GlobalVariables.Data.BandIndicators.Band4 && !GlobalVariables.Data.BandIndicators.Band5
                && !GlobalVariables.Data.BandIndicators.Band6)
            {
                // MessageBoxBeta.Show is modal, but the dispatcher keeps running during it, so the
                // 200 ms timer flashes the indicator border until the dialog closes. Then the
                // timer stops and the border is cleared.
                TimerIndicatorsBlinking = new DispatcherTimer();
                TimerIndicatorsBlinking.Tick += TimerIndicatorsBlinking_Tick;
                TimerIndicatorsBlinking.Interval = new TimeSpan(0, 0, 0, 0, 200);
                TimerIndicatorsBlinking.Start();


                Mouse.OverrideCursor = null;
                MessageBoxBeta.Show("", "Needs to select at least one Indicator.", App.Current.Resources.MergedDictionaries[0]);
                TimerIndicatorsBlinking.Stop();
                BorderIndicators.BorderBrush = Brushes.Transparent;
                return;
            }


            // Without an Apply to option, none of the record selection below can be chosen.
            if (SelectedInterfase.ApplyTo == null)
            {
                Mouse.OverrideCursor = null;
                MessageBoxBeta.Show("", "Needs to select the Apply to Option.", App.Current.Resources.MergedDictionaries[0]);
                return;
            }



            if (MessageBoxBeta.Show("", "You will processing " + ((dt.Rows.Count) * 4 * (GlobalVariables.Data.TimeIndicators.NumberOfOptionsSelected + GlobalVariables.Data.BandIndicators.NumberOfOptionsSelected)) + ". Alarm levels with the" +
                " \r\ncurrent configuration. Please confirm or Cancel?", "Confirm", "Cancel", App.Current.Resources.MergedDictionaries[0]) == 2) return;


            // The wait cursor is set only after all confirmations. Each early return below resets
            // it before showing its message.
            Mouse.OverrideCursor = Cursors.Wait;
            start = DateTime.Now;
            // N FIRST reads the oldest records in ascending order. N LAST switches to descending
            // so the newest records come first. A missing N keeps the default of 3.
            if (SelectedInterfase.ApplyTo.ToUpper() == "N FIRST") RecordsToRetrieve_NFIRST_NLAST = SelectedInterfase.NFirstValue ?? RecordsToRetrieve_NFIRST_NLAST;
            else if (SelectedInterfase.ApplyTo.ToUpper() == "N LAST")
            {
                MeasurementDateSorting_NFIRST_NLAST = "DESC";
                RecordsToRetrieve_NFIRST_NLAST = SelectedInterfase.NLastValue ?? RecordsToRetrieve_NFIRST_NLAST;

            }
            else
            {
                // Options other than N FIRST and N LAST use a fixed limit of 1000000 records.
                RecordsToRetrieve_NFIRST_NLAST = 1000000;
                // Matched without regard to case. Both dates are required, and equal dates are
                // accepted; other options leave both dates null.
                if (SelectedInterfase.ApplyTo.ToUpper() == "Between Two Dates".ToUpper())
                {
                    DateStart = SelectedInterfase.ApplyTo_DateFrom;
                    DateEnd = SelectedInterfase.ApplyTo_DateTo;


                    if (!DateStart.HasValue)
                    {

                        Mouse.OverrideCursor = null;
                        MessageBox.Show("Needs to set the 'Date From' value.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    if (!DateEnd.HasValue)
                    {

                        Mouse.OverrideCursor = null;
                        MessageBox.Show("Needs to set the 'Date To' value.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    if (DateStart > DateEnd)
                    {
                        Mouse.OverrideCursor = null;
                        MessageBox.Show("End date cannot be higher to start date.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
            }

            GridProgressBar.Visibility = Visibility.Visible;

            // The sensitivities are stored as percentages and passed on as fractions, for example
            // 20 becomes 0.20.
            decimal percentLowestBound = SelectedInterfase.LowestSensitivity / 100;

            decimal percentHighestBound = SelectedInterfase.HighestSensitivity / 100;

            // A missing Warning, Alarm or Danger value keeps its default of 2, 4 or 6.
            PreAlarmX = SelectedInterfase.Warning ?? PreAlarmX;
            AlarmY = SelectedInterfase.Alarm ?? AlarmY;
            DangerZ = SelectedInterfase.Danger ?? DangerZ;





            // The rows are handed to Chunkify with a size of 500. Each chunk is then calculated
            // and saved in turn by a fresh DBAlarms call.
            var chuncks = dt.Chunkify(500);
            int SavedRecordsCount = 0;
            // Each chunk gets an equal share of the bar; four chunks give 25 each. The bar moves
            // before each chunk runs, so it reaches 100 as the last chunk starts.
            double chunckPercentage = 100d / chuncks.Count();

            prgBar.Maximum = 100;
            prgBar.Value = 0;

            foreach (var chunck in chuncks)
            {
                prgBar.Value += chunckPercentage;
                // Yielding for a moment lets the progress bar repaint before the next chunk is
                // awaited.
                await Task.Delay(1);

                SavedRecordsCount += await new DBAlarms().CalculateAndSaveAlarmsAsync(chunck, TypeOfAggreation, PreAlarmX, AlarmY, DangerZ, RecordsToRetrieve_NFIRST_NLAST, MeasurementDateSorting_NFIRST_NLAST, percentLowestBound, percentHighestBound, DateStart, DateEnd);
            }

            Mouse.OverrideCursor = null;
            // The reported total uses the same rows × 4 × indicators formula as the confirmation,
            // applied to the saved count.
            MessageBoxBeta.Show("", $"Done. {(SavedRecordsCount * 4 * (GlobalVariables.Data.TimeIndicators.NumberOfOptionsSelected + GlobalVariables.Data.BandIndicators.NumberOfOptionsSelected))} thresholds were saved. Time {Math.Round((DateTime.Now - start).TotalSeconds, 2)} secs.", App.Current.Resources.MergedDictionaries[0], "Ok");

            GridProgressBar.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Alternates the indicator border between the BlueSolidColor resource and transparent on
        /// each tick.
        /// </summary>
        private void TimerIndicatorsBlinking_Tick(object sender, EventArgs e)
        {
            if (BlinkOn)
            {
                BorderIndicators.BorderBrush = (Brush)Application.Current.Resources["BlueSolidColor"];


            }
            else
            {
                BorderIndicators.BorderBrush = Brushes.Transparent;
            }
            BlinkOn = !BlinkOn;
        }

        /// <summary>
        /// Deletes thresholds for the checked items without asking for confirmation, collecting
        /// every direction of the checked machines.
        /// </summary>
        private async void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            int DeletedRecords = 0;
            DataTable dt = GetDataTableFromSelectedTreeItems(true);

            DeletedRecords += await new DBAlarms().DeleteAlarmsAsync(dt);
            // The reported total scales the returned count by 44.
            MessageBoxBeta.Show("", $"Done. {(DeletedRecords * 44)} thresholds were deleted.", App.Current.Resources.MergedDictionaries[0]);

            GridProgressBar.Visibility = Visibility.Hidden;
            Mouse.OverrideCursor = null;




        }

        private void Header_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is called only while the left button is down, since it can only run during
            // a left-button press.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
    }






}
