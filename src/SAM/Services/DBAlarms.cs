using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using SAM.Models;

namespace SAM.Services
{
    /// <summary>
    /// Reads the points of the checked tree items from SQL Server, and calculates, saves and
    /// deletes their alarm levels in AlarmTable, one row per point and direction.
    /// </summary>
    internal class DBAlarms
    {
        public enum eTypeOfAggregation
        {
            AVG, STD
        }

        /// <summary>
        /// AlarmTable holds one column per indicator and level, for example Peak_Warning.
        /// </summary>
        private static readonly string[] LevelNames = { "Reference", "Warning", "Alarm", "Danger" };

        /// <summary>
        /// One row per point and direction, with MachineID, MachineName, PointID, PointName and
        /// Dir. A machine gives all its points, each with the directions that MeasureTable holds
        /// for it, plus 0, 1 and 2 when CreateAllDirections is true.
        /// </summary>
        public DataTable RetreiveAllPointsFromSelectedMachinesAndPoints(List<Guid> machines, List<Tuple<Guid, int>> directions, bool CreateAllDirections)
        {
            var dt = new DataTable();
            dt.Columns.Add("MachineID", typeof(Guid));
            dt.Columns.Add("MachineName", typeof(string));
            dt.Columns.Add("PointID", typeof(Guid));
            dt.Columns.Add("PointName", typeof(string));
            dt.Columns.Add("Dir", typeof(int));

            const string PointsOfMachine = "SELECT m.MachineID, m.MachineName, p.PointID, p.PointName, d.Dir FROM PointTable AS p JOIN MachineTable AS m ON m.MachineID = p.MachineID ";
            using (var con = new SqlConnection(GlobalVariables.ConnectionString))
            {
                foreach (Guid machineId in machines)
                {
                    string query = PointsOfMachine + "JOIN (SELECT DISTINCT MachineName, PointName, Dir FROM MeasureTable) AS d ON d.MachineName = m.MachineName AND d.PointName = p.PointName WHERE p.MachineID = @MachineID";
                    if (CreateAllDirections)
                        query += " UNION " + PointsOfMachine + "CROSS JOIN (VALUES (0), (1), (2)) AS d(Dir) WHERE p.MachineID = @MachineID";
                    var cmd = new SqlCommand(query, con);
                    cmd.Parameters.Add("@MachineID", SqlDbType.UniqueIdentifier).Value = machineId;
                    new SqlDataAdapter(cmd).Fill(dt);
                }

                foreach (var direction in directions)
                {
                    var cmd = new SqlCommand("SELECT m.MachineID, m.MachineName, p.PointID, p.PointName, @Dir AS Dir FROM PointTable AS p JOIN MachineTable AS m ON m.MachineID = p.MachineID WHERE p.PointID = @PointID", con);
                    cmd.Parameters.Add("@PointID", SqlDbType.UniqueIdentifier).Value = direction.Item1;
                    cmd.Parameters.Add("@Dir", SqlDbType.Int).Value = direction.Item2;
                    new SqlDataAdapter(cmd).Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Writes the manual entry's four levels of each row's indicators. Returns the number of
        /// rows written.
        /// </summary>
        public async Task<int> CalculateAndSaveAlarmsFromManualEntriesAsync(DataTable dt)
        {
            int SavedRows = 0;
            using (var con = new SqlConnection(GlobalVariables.ConnectionString))
            {
                await con.OpenAsync();
                foreach (DataRow row in dt.Rows)
                {
                    var levels = IndicatorsOfDirection((int)row["Dir"]).ToDictionary(column => column, column =>
                    {
                        // The manual entry's rows are named after the indicator columns.
                        var entry = (ManualEntryRow)typeof(ManualEntry).GetProperty(column).GetValue(GlobalVariables.Data.ManualEntry);
                        return new[] { entry.Reference, entry.Warning, entry.Alarm, entry.Danger };
                    });
                    if (levels.Count == 0) continue;
                    await SaveLevelsAsync(con, row, levels);
                    SavedRows++;
                }
            }
            return SavedRows;
        }

        /// <summary>
        /// Calculates each row's indicators from the first RecordsToRetrieve measurements in the
        /// given MeasureDate order ("ASC" or "DESC"), between DateStart and DateEnd (both days
        /// included) when these are given. An indicator without values keeps its saved levels.
        /// Returns the number of rows for which at least one indicator was written.
        /// </summary>
        public async Task<int> CalculateAndSaveAlarmsAsync(DataTable dt, eTypeOfAggregation aggregation, decimal PreAlarmX, decimal AlarmY, decimal DangerZ, int RecordsToRetrieve, string sorting, decimal percentLowestBound, decimal percentHighestBound, DateTime? DateStart, DateTime? DateEnd)
        {
            int SavedRows = 0;
            using (var con = new SqlConnection(GlobalVariables.ConnectionString))
            {
                await con.OpenAsync();
                foreach (DataRow row in dt.Rows)
                {
                    var levels = new Dictionary<string, decimal?[]>();
                    foreach (string column in IndicatorsOfDirection((int)row["Dir"]))
                    {
                        var cmd = new SqlCommand("SELECT TOP (@Records) " + column + " FROM MeasureTable WHERE MachineName = @MachineName AND PointName = @PointName AND Dir = @Dir AND " + column + " IS NOT NULL" +
                            " AND (@DateStart IS NULL OR MeasureDate >= @DateStart) AND (@DateEnd IS NULL OR MeasureDate < @DateEnd) ORDER BY MeasureDate " + (sorting == "DESC" ? "DESC" : "ASC"), con);
                        cmd.Parameters.Add("@Records", SqlDbType.Int).Value = RecordsToRetrieve;
                        cmd.Parameters.Add("@MachineName", SqlDbType.VarChar).Value = row["MachineName"];
                        cmd.Parameters.Add("@PointName", SqlDbType.VarChar).Value = row["PointName"];
                        cmd.Parameters.Add("@Dir", SqlDbType.Int).Value = row["Dir"];
                        cmd.Parameters.Add("@DateStart", SqlDbType.DateTime).Value = (object)DateStart?.Date ?? DBNull.Value;
                        cmd.Parameters.Add("@DateEnd", SqlDbType.DateTime).Value = (object)DateEnd?.Date.AddDays(1) ?? DBNull.Value;

                        var values = new DataTable();
                        using (var reader = await cmd.ExecuteReaderAsync())
                            values.Load(reader);
                        var indicatorLevels = CalculateLevels(values, aggregation, PreAlarmX, AlarmY, DangerZ, percentLowestBound, percentHighestBound);
                        if (indicatorLevels != null) levels.Add(column, indicatorLevels);
                    }
                    if (levels.Count == 0) continue;
                    await SaveLevelsAsync(con, row, levels);
                    SavedRows++;
                }
            }
            return SavedRows;
        }

        /// <summary>
        /// Reference, Warning, Alarm and Danger from the values in the first column. Values above
        /// mean × (1 + percentHighestBound) or below mean × (1 − percentLowestBound) are left out,
        /// a bound of 0 leaving out nothing on its side. AVG multiplies the mean of the rest by
        /// PreAlarmX, AlarmY and DangerZ; STD adds that many standard deviations to it. Null when
        /// no value is left.
        /// </summary>
        internal static decimal?[] CalculateLevels(DataTable values, eTypeOfAggregation aggregation, decimal PreAlarmX, decimal AlarmY, decimal DangerZ, decimal percentLowestBound, decimal percentHighestBound)
        {
            if (values.Rows.Count == 0) return null;
            double mean = BetaMath.calculateMean_StdDev(values).Mean;
            double highest = mean * (1 + (double)percentHighestBound);
            double lowest = mean * (1 - (double)percentLowestBound);

            DataTable keptValues = values.Clone();
            foreach (DataRow row in values.Rows)
            {
                double value = Convert.ToDouble(row[0]);
                if ((percentHighestBound == 0 || value <= highest) && (percentLowestBound == 0 || value >= lowest))
                    keptValues.ImportRow(row);
            }
            if (keptValues.Rows.Count == 0) return null;

            var result = BetaMath.calculateMean_StdDev(keptValues);
            decimal keptMean = (decimal)result.Mean, std = (decimal)result.STD;
            if (aggregation == eTypeOfAggregation.AVG)
                return new decimal?[] { keptMean, keptMean * PreAlarmX, keptMean * AlarmY, keptMean * DangerZ };
            return new decimal?[] { keptMean, keptMean + PreAlarmX * std, keptMean + AlarmY * std, keptMean + DangerZ * std };
        }

        /// <summary>
        /// The columns of the checked indicators of a direction. Directions 0 to 2 take the time
        /// indicators and bands; the probe directions 3 and 4 take Peak alone.
        /// </summary>
        private static List<string> IndicatorsOfDirection(int direction)
        {
            DataModel data = GlobalVariables.Data;
            var indicators = direction >= 3
                ? new[] { (data.ProximityProbeIndicators.Peak, "Peak") }
                : new[]
                {
                    (data.TimeIndicators.Velocity, "OverallVelocity"),
                    (data.TimeIndicators.Peak, "Peak"),
                    (data.TimeIndicators.RMS, "RMS"),
                    (data.TimeIndicators.Kurtosis, "Kurtosis"),
                    (data.TimeIndicators.CrestFactor, "CrestFactor"),
                    (data.BandIndicators.Band1, "Band1"),
                    (data.BandIndicators.Band2, "Band2"),
                    (data.BandIndicators.Band3, "Band3"),
                    (data.BandIndicators.Band4, "Band4"),
                    (data.BandIndicators.Band5, "Band5"),
                    (data.BandIndicators.Band6, "Band6")
                };
            return indicators.Where(i => i.Item1).Select(i => i.Item2).ToList();
        }

        /// <summary>
        /// Inserts the row's AlarmTable row when it is absent, then updates just the given
        /// indicators' levels.
        /// </summary>
        private static async Task SaveLevelsAsync(SqlConnection con, DataRow row, Dictionary<string, decimal?[]> levels)
        {
            var cmd = new SqlCommand { Connection = con };
            AddPointAndDirection(cmd, row);
            var columns = new List<string>();
            foreach (var indicator in levels)
            {
                for (int i = 0; i < LevelNames.Length; i++)
                {
                    string column = indicator.Key + "_" + LevelNames[i];
                    columns.Add(column + " = @" + column);
                    cmd.Parameters.Add("@" + column, SqlDbType.Decimal).Value = (object)indicator.Value[i] ?? DBNull.Value;
                }
            }
            cmd.CommandText = "IF NOT EXISTS (SELECT 1 FROM AlarmTable WHERE PointID = @PointID AND Dir = @Dir) INSERT INTO AlarmTable (PointID, Dir) VALUES (@PointID, @Dir); " +
                "UPDATE AlarmTable SET " + string.Join(", ", columns) + " WHERE PointID = @PointID AND Dir = @Dir";
            await cmd.ExecuteNonQueryAsync();
        }

        /// <summary>
        /// Deletes the AlarmTable rows of each point and direction. Returns the number deleted.
        /// </summary>
        public async Task<int> DeleteAlarmsAsync(DataTable dt)
        {
            int DeletedRows = 0;
            using (var con = new SqlConnection(GlobalVariables.ConnectionString))
            {
                await con.OpenAsync();
                foreach (DataRow row in dt.Rows)
                {
                    var cmd = new SqlCommand("DELETE FROM AlarmTable WHERE PointID = @PointID AND Dir = @Dir", con);
                    AddPointAndDirection(cmd, row);
                    DeletedRows += await cmd.ExecuteNonQueryAsync();
                }
            }
            return DeletedRows;
        }

        private static void AddPointAndDirection(SqlCommand cmd, DataRow row)
        {
            cmd.Parameters.Add("@PointID", SqlDbType.UniqueIdentifier).Value = row["PointID"];
            cmd.Parameters.Add("@Dir", SqlDbType.Int).Value = row["Dir"];
        }
    }
}
