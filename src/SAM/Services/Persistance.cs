/*
 * Reads and writes JSON files next to the executable: named ManualEntry files in a ManualEntries
 * folder and one Settings.json for GlobalVariables.Settings. File errors are shown in a message
 * box rather than thrown; LoadManualEntry then returns null and LoadSettings keeps the current
 * settings. The static Flag_AvoidSaving turns both save methods into no-ops, and LoadSettings
 * relies on it while the settings object is rebuilt.
 */
using Newtonsoft.Json;
using SAM.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;

namespace SAM.Services
{
    internal class Persistance
    {
        /// <summary>
        /// Describes one file found on disk; the loader here fills Name, NameWithoutExtension and
        /// Path but leaves IconTemplate null.
        /// </summary>
        public class File
        {
            public string Name { get; set; }
            public string NameWithoutExtension { get; set; }
            public string Path { get; set; }
            public string IconTemplate { get; set; }
        }

        /// <summary>
        /// Static, so it blocks saves from every instance until cleared.
        /// </summary>
        public static bool Flag_AvoidSaving = false;

        internal void SaveManualEntry(string fileName, ManualEntry modelToSave)
        {
            if (Flag_AvoidSaving)
                return;

            // Case-insensitive extension check: pump becomes pump.json, while Pump.JSON is kept as
            // it is.
            if (!fileName.ToUpper().EndsWith(".JSON"))
                fileName += ".json";

            string Buffer = JsonConvert.SerializeObject(modelToSave, new JsonSerializerSettings { Formatting = Formatting.Indented });
            try
            {
                string FilePath = AppDomain.CurrentDomain.BaseDirectory + "ManualEntries\\" + fileName;
                if (System.IO.File.Exists(FilePath))
                {
                    // An existing file is only replaced after the user confirms; Cancel leaves it
                    // untouched.
                    if (Betavib.CustomControls.MessageBoxBeta.Show("", "File Exist, sure you want to overwrite?", "Ok", "Cancel", Application.Current.Resources.MergedDictionaries[0], 40) == Betavib.CustomControls.eResult.Cancel)
                        return;
                }
                System.IO.File.WriteAllText(FilePath, Buffer);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving " + fileName + " file." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, "",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        internal List<File> LoadManualEntriesFiles()
        {
            // GetFiles throws when the folder is missing, and nothing here catches it.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"\ManualEntries");

            FileInfo[] filesJson = dir.GetFiles("*.json");

            List<File> files = new List<File>();

            foreach (FileInfo fileInfo in filesJson)
            {
                files.Add(new File
                {
                    NameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfo.FullName),
                    Name = fileInfo.Name,
                    Path = fileInfo.FullName
                });
            }
            return files;
        }

        internal ManualEntry LoadManualEntry(string filePath)
        {
            ManualEntry modelLoaded = null;

            FileInfo fileInfo = new FileInfo(filePath);

            if (fileInfo.Exists)
            {
                try
                {
                    string text = System.IO.File.ReadAllText(filePath);
                    // If the text is the JSON literal null, DeserializeObject returns null and the
                    // next line throws, which the catch reports like any other failure.
                    modelLoaded = JsonConvert.DeserializeObject<ManualEntry>(text);
                    // For pump.json this stores pump.
                    modelLoaded.LoadedFromFile = Path.GetFileNameWithoutExtension(fileInfo.Name);
                    return modelLoaded;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading " + filePath + " file." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, "",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // Reached when the file is missing or could not be read or parsed.
            return null;
        }

        internal void SaveSettings()
        {
            if (Flag_AvoidSaving)
                return;

            // Always writes GlobalVariables.Settings, whichever Settings object triggered the
            // save.
            string Buffer = JsonConvert.SerializeObject(GlobalVariables.Settings, new JsonSerializerSettings { Formatting = Formatting.Indented });
            try
            {
                string FilePath = AppDomain.CurrentDomain.BaseDirectory + "Settings.json";
                // WriteAllText replaces the whole file each time.
                System.IO.File.WriteAllText(FilePath, Buffer);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving Settings.json file." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, "",
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        internal void LoadSettings()
        {
            string FilePath = AppDomain.CurrentDomain.BaseDirectory + "Settings.json";

            FileInfo fileInfo = new FileInfo(FilePath);

            // With no file, the current settings stay as they are.
            if (fileInfo.Exists)
            {
                try
                {
                    string text = System.IO.File.ReadAllText(FilePath);
                    // Setting TreeViewOpenOneLevelAtTheTime during deserialization calls
                    // SaveSettings, and this flag turns that call into a no-op. It is cleared again
                    // when the parse throws, so that later changes are saved.
                    Flag_AvoidSaving = true;
                    GlobalVariables.Settings = JsonConvert.DeserializeObject<Settings>(text);
                    Flag_AvoidSaving = false;
                }
                catch (Exception ex)
                {
                    Flag_AvoidSaving = false;
                    MessageBox.Show("Error loading Settings.json file." + Environment.NewLine + Environment.NewLine + "Details: " + ex.Message, "",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
    }
}
