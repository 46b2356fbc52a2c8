using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using CodeWalker.GameFiles;
using Pastel;

namespace GTA_Toolbox
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Compared as an exact string with the text fetched from updateUrl, after newlines are
        /// removed; any difference leads to the update prompt and Close.
        /// </summary>
        string version = "1.1";
        /// <summary>
        /// Read once when the form is built. The set-folder buttons change only the saved setting,
        /// so these three keep their old values until the next start, which is why the error
        /// messages ask for a reload.
        /// </summary>
        string gtaDir = Properties.Settings.Default.gtaDir;
        string modsDir = Properties.Settings.Default.modsDir;
        string carsDir = Properties.Settings.Default.carsDir;
        /// <summary>
        /// Number of packs in carsDir that have no folder of the same name in dlcpacks, recomputed
        /// by changeCarAmount; zero blocks the car install.
        /// </summary>
        int amountOfCars = 0;
        int amountOfMods = 0;

        /// <summary>
        /// Per-run tallies of pack names that were added to baseDlcs or were already in it; both
        /// are reset at the start of each car install and printed in its summary.
        /// </summary>
        int carsInstalled = 0;
        int carsFailedToInstall = 0;

        /// <summary>
        /// Latest progress text handed back by RpfManager through UpdateExtractStatus.
        /// </summary>
        string? status = "";

        TextBoxConsole console;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Vars
            var webClient = new System.Net.WebClient();
            // Defaulting to the running version makes a failed download count as up to date, so
            // the prompt appears only when a different string actually arrives.
            var latestVersion = version;
            try
            {
                // Only WebException is caught. The returned text is used whole, so the server is
                // expected to send just the version, with an optional trailing newline.
                latestVersion = webClient.DownloadString(Properties.Settings.Default.updateUrl);
            } catch (System.Net.WebException)
            {
                // Offline or the update server can't be reached: start without the update check.
            }

            // Update check
            if (!latestVersion.Replace("\n", "").Equals(version))
            {
                MessageBox.Show("A new version of GTA Toolbox is available! Please download it from the discord. (Or you can wait until I have published it on GTA5-Mods)\n\nYou will be redirected to the server and the program will close now.", "GTA Toolbox Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // If opening the invite through explorer.exe throws, the link goes to the
                // clipboard instead and the user is told so.
                try
                {
                    Process.Start("explorer.exe", "https://chat.example/invite/toolbox");
                } catch (Exception)
                {
                    Clipboard.SetText("https://chat.example/invite/toolbox");
                    MessageBox.Show("Could not find chrome.exe, link copied to clipboard.", "GTA Toolbox Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                    
                // Close the current process
                this.Close();
            }

            // Load the game keys and prepare directories
            try
            {
                // Loads the game keys from gtaDir. If this or any folder step below throws, the
                // catch shows Error 1 and neither timer is started, so both counts stay at 0 and
                // the car install refuses to run.
                GTA5Keys.LoadFromPath(gtaDir);

                // Check if required directories exist
                if (modsDir.Length != 0 && !Directory.Exists(modsDir + "\\scripts"))
                {
                    // Created up front because the mod install and timer2 both list
                    // modsDir\scripts directly; this step runs only once a mods folder has been
                    // saved.
                    Directory.CreateDirectory(modsDir + "\\scripts");
                }
                if (!Directory.Exists(gtaDir + "\\scripts"))
                {
                    // The mod install moves script files into gtaDir\scripts, so the folder must
                    // exist before that.
                    Directory.CreateDirectory(gtaDir + "\\scripts");
                }

                // Check to remove stale entries and place in any current directories
                if (Properties.Settings.Default.carsDir.Length != 0)
                {
                    // A saved folder that no longer exists is cleared and the change is saved; an
                    // existing one is shown in its text box.
                    if (!Directory.Exists(Properties.Settings.Default.carsDir))
                    {
                        Properties.Settings.Default.carsDir = "";
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        guna2TextBox1.Text = Properties.Settings.Default.carsDir;
                    }
                } 
                if (Properties.Settings.Default.modsDir.Length != 0)
                {
                    if (!Directory.Exists(Properties.Settings.Default.modsDir))
                    {
                        Properties.Settings.Default.modsDir = "";
                        Properties.Settings.Default.Save();
                    } else
                    {
                        guna2TextBox2.Text = Properties.Settings.Default.modsDir;
                    }
                    guna2TextBox2.Text = Properties.Settings.Default.modsDir;
                }
                if (Properties.Settings.Default.gtaDir.Length != 0)
                {
                    if (!Directory.Exists(Properties.Settings.Default.gtaDir))
                    {
                        Properties.Settings.Default.gtaDir = "";
                        Properties.Settings.Default.Save();
                    } else
                    {
                        guna2TextBox3.Text = Properties.Settings.Default.gtaDir;
                    }
                    guna2TextBox3.Text = Properties.Settings.Default.gtaDir;
                }

                // Start timers
                timer1.Start();
                // The designer sets no Interval, so both timers tick at the WinForms default of
                // 100 ms and recount by listing the folders again on every tick.
                timer2.Start();
            } 
            catch (Exception)
            {
                MessageBox.Show("Error 1: Please set your GTA directory and reload the tool.", "Error 1", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // Button click event handler for setting gta directory
        private void guna2Button4_Click(object sender, EventArgs e)
        {
            if (guna2TextBox3.Text != null)
            {
                // Saves whatever the box holds without checking it; the gtaDir field keeps its
                // load-time value until the next start.
                Properties.Settings.Default.gtaDir = guna2TextBox3.Text;
                Properties.Settings.Default.Save();
                MessageBox.Show("GTA directory has been saved!");
            } else
            {
                MessageBox.Show("Error setting GTA directory");
            }
        }

        // Button click event handler for setting mod directory
        private void guna2Button3_Click(object sender, EventArgs e)
        {
            if (guna2TextBox3.Text != null)
            {
                // Only the setting changes; the modsDir field and timer2 keep using the load-time
                // path until the next start.
                Properties.Settings.Default.modsDir = guna2TextBox2.Text;
                Properties.Settings.Default.Save();
                MessageBox.Show("Mods directory has been saved!");
            }
            else
            {
                MessageBox.Show("Error setting mods directory");
            }
        }

        // Button click event handler for setting cars directory
        private void guna2Button2_Click(object sender, EventArgs e)
        {
            if (guna2TextBox3.Text != null)
            {
                // Only the setting changes; the install still moves folders from the carsDir field
                // read at start.
                Properties.Settings.Default.carsDir = guna2TextBox1.Text;
                Properties.Settings.Default.Save();
                MessageBox.Show("Cars directory has been saved!");
            }
            else
            {
                MessageBox.Show("Error setting Cars directory");
            }
        }

        /// <summary>
        /// Counts folders in carsDir that have no same-named folder in dlcpacks, afresh on every
        /// timer1 tick.
        /// </summary>
        private void changeCarAmount()
        {
            // Starts from zero so each tick gives a fresh count. E.g. carsDir holds carA and carB,
            // and dlcpacks already has carB, so the result is 1.
            amountOfCars = 0;
            foreach (string folder in Directory.GetDirectories(Properties.Settings.Default.carsDir))
            {
                // Matched by folder name only, taken with Path.GetFileName, against the dlcpacks
                // folder under the gtaDir field.
                if (!Directory.Exists(gtaDir + "\\mods\\update\\x64\\dlcpacks\\" + Path.GetFileName(folder)))
                {
                    amountOfCars++;
                }
            }
        }
        private void changeModsAmount()
        {
            foreach (string folder in Directory.GetDirectories(modsDir))
            {
                if (folder.EndsWith(".asi"))
                {
                    amountOfMods++;
                }
            }
            foreach (string folder in Directory.GetDirectories(modsDir + "\\scripts"))
            {
                if (folder.EndsWith(".dll")) { amountOfMods++; }
            }
        }

        // timer
        private void timer1_Tick(object sender, EventArgs e)
        {
            // When the cars folder is missing, the setting is cleared and saved and the timer
            // stops; only Form1_Load starts it again.
            if (!Directory.Exists(Properties.Settings.Default.carsDir))
            {
                timer1.Stop();

                Properties.Settings.Default.carsDir = "";
                Properties.Settings.Default.Save();

                MessageBox.Show("Cars Directory has been deleted, please re-set the directory.");
            }

            if (Properties.Settings.Default.carsDir.Length == 0)
            {
                timer1.Stop();
            } else
            {
                // carLabel counts every folder in carsDir, including ones already in dlcpacks,
                // while amountOfCars, which gates the install, leaves those out.
                changeCarAmount();
                // Getting amount of cars awaiting install (folders in cars folder)
                carLabel.Text = Directory.GetDirectories(Properties.Settings.Default.carsDir).Length.ToString();
            }

        }

        // Status callback for CW
        private void UpdateExtractStatus(string text)
        {
            try
            {
                // RpfManager can report from another thread, so the call is run again on the UI
                // thread through Invoke before status is written.
                if (InvokeRequired)
                {
                    Invoke(new Action(() => { UpdateExtractStatus(text); }));
                }
                else
                {
                    status = text;
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown in a message box instead of being thrown back into
                // RpfManager.
                MessageBox.Show(ex.Message);
            }
        }

        // Read bytes for CW
        public byte[] ReadAllBytes(string fileName)
        {
            byte[] buffer = null;
            // Opens the file read-only and reads it with one Read call into a buffer of its exact
            // length; the length is cast to int.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
            }
            return buffer;
        }

        private void GenerateDlcList()
        {
            // Builds SMandatoryPacksData/Paths with one Item per baseDlcs entry and saves it as
            // dlclist.xml in the working directory, replacing any earlier copy there.
            XElement root = new XElement("SMandatoryPacksData");
            XElement paths = new XElement("Paths");

            for (int i = 0; i < baseDlcs.Count; i++)
            {
                // The first 41 entries are the seeded base list, already full paths, and are
                // written unchanged. Later entries are bare folder names added by the car install
                // and are wrapped as paths, e.g. baseDlcs[41] = "mycar" becomes
                // "dlcpacks:/mycar/".
                if (i < 41)
                {
                    XElement path = new XElement("Item", baseDlcs[i]);
                    paths.Add(path);

                }
                else
                {
                    XElement path = new XElement("Item", "dlcpacks:/" + baseDlcs[i] + "/");
                    paths.Add(path);
                }
            }

            root.Add(paths);
            root.Save("dlclist.xml");
        }

        /// <summary>
        /// Seeded with 41 base pack paths. The car install appends bare pack names, and nothing
        /// resets the list, so it grows across installs in one session.
        /// </summary>
        List<string> baseDlcs = new List<string>()
        {
            "platform:\\dlcPacks\\mpBeach\\",
            "platform:\\dlcPacks\\mpBusiness\\",
            "platform:\\dlcPacks\\mpChristmas\\",
            "platform:\\dlcPacks\\mpValentines\\",
            "platform:\\dlcPacks\\mpBusiness2\\",
            "platform:\\dlcPacks\\mpHipster\\",
            "platform:\\dlcPacks\\mpIndependence\\",
            "platform:\\dlcPacks\\mpPilot\\",
            "platform:\\dlcPacks\\spUpgrade\\",
            "platform:\\dlcPacks\\mpLTS\\",
            "dlcpacks:\\mpheist\\",
            "dlcpacks:\\mppatchesng\\",
            "dlcpacks:\\patchday1ng\\",
            "dlcpacks:\\patchday2ng\\",
            "dlcpacks:\\mpchristmas2\\",
            "dlcpacks:\\patchday2bng\\",
            "dlcpacks:\\patchday3ng\\",
            "dlcpacks:\\patchday4ng\\",
            "dlcpacks:\\mpluxe\\",
            "dlcpacks:\\patchday5ng\\",
            "dlcpacks:\\mpluxe2\\",
            "dlcpacks:\\patchday6ng\\",
            "dlcpacks:\\mpreplay\\",
            "dlcpacks:\\patchday7ng\\",
            "dlcpacks:\\mplowrider\\",
            "dlcpacks:\\mphalloween\\",
            "dlcpacks:\\patchday8ng\\",
            "dlcpacks:\\mpapartment\\",
            "dlcpacks:\\mpxmas_604490\\",
            "dlcpacks:\\mplowrider2\\",
            "dlcpacks:\\mpjanuary2016\\",
            "dlcpacks:\\mpvalentines2\\",
            "dlcpacks:\\patchday9ng\\",
            "dlcpacks:\\mpexecutive\\",
            "dlcpacks:\\patchday10ng\\",
            "dlcpacks:\\mpstunt\\",
            "dlcpacks:\\patchday11ng\\",
            "dlcpacks:\\mpimportexport\\",
            "dlcpacks:\\mpbiker\\",
            "dlcpacks:\\patchday12ng\\",
            "dlcpacks:\\patchday13ng\\",
        };

        private bool addDlcToArray(string dlc)
        {
            // Exact, case-sensitive match on the whole entry, so a bare name never matches a
            // seeded path, only a bare name added earlier.
            if (!baseDlcs.Contains(dlc))
            {
                baseDlcs.Add(dlc);
                return true;
            }

            return false;
        }

        // Install cars button click event handler
        private async void guna2Button1_Click(object sender, EventArgs e)
        {
            Console.Clear();
            // amountOfCars comes from the latest timer1 tick; with no pending packs the handler
            // stops before touching any file.
            if (amountOfCars == 0)
            {
                await Console.Out.WriteLineAsync("No cars to install.".Pastel("#FF0000"));
                return;
            }
            else
            {
                if (checkDirsBeforeInstall())
                {
                    await Console.Out.WriteLineAsync("[CONSOLE] Directory checks... " + "OK".Pastel("#00FF00") + "\r\n");
                    carsInstalled = 0;
                    carsFailedToInstall = 0;

                    // Copy science (thanks CW!!!!!)
                    RpfManager rpfMan = new RpfManager();
                    string updateFold = "\\mods\\update";

                    rpfMan.Init(Properties.Settings.Default.gtaDir + updateFold, UpdateExtractStatus, UpdateExtractStatus);
                    RpfFile rpf = rpfMan.AllRpfs.FirstOrDefault(x => x.Name == "update.rpf");
                    RpfDirectoryEntry dlcListDir = null;
                    // The last dlclist.xml found under common\data wins, and its parent entry
                    // becomes the folder the new list is written into. A missing update.rpf leaves
                    // the loop empty.
                    foreach (RpfEntry entry in rpf?.GetFiles("common\\data", false) ?? Enumerable.Empty<RpfEntry>())
                    {
                        if (entry.Name.Equals("dlclist.xml"))
                        {
                            dlcListDir = entry.Parent;
                        }
                    }
                    // Stop before any pack is moved when update.rpf or its dlclist.xml is missing.
                    if (dlcListDir == null)
                    {
                        MessageBox.Show("Error 5: Could not find common\\data\\dlclist.xml in mods\\update\\update.rpf of your GTA directory.", "Error 5", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Every subfolder of carsDir is moved, not only the ones counted in
                    // amountOfCars. A name already present in dlcpacks makes Directory.Move throw,
                    // which ends the handler before dlclist.xml is written.
                    string[] subDirectories = Directory.GetDirectories(carsDir);

                    foreach (string directory in subDirectories)
                    {
                        Directory.Move(carsDir + "\\" + Path.GetFileName(directory), gtaDir + "\\mods\\update\\x64\\dlcpacks\\" + Path.GetFileName(directory));
                        await Console.Out.WriteLineAsync($"[CONSOLE] {Path.GetFileName(directory)} moved to dlcpacks... {"OK".Pastel("#00FF00")}\r\n");
                    }

                    // Dlcpacks modifications and install
                    string[] dlcpacksDirs = Directory.GetDirectories(gtaDir + "\\mods\\update\\x64\\dlcpacks");

                    // All folders in dlcpacks are considered, including ones installed earlier.
                    // Names beginning with mp or patchday count as base packs and are left out;
                    // the prefix test is case-sensitive.
                    foreach (string dlc in dlcpacksDirs)
                    {
                        string dlcName = Path.GetFileName(dlc);
                        if (!dlcName.StartsWith("mp") && !dlcName.StartsWith("patchday"))
                        {
                            // A name already in the list returns false and is counted and shown as
                            // skipped. Both counters are cleared when an install starts.
                            if (addDlcToArray(dlcName))
                            {
                                carsInstalled++;
                                await Console.Out.WriteLineAsync("[CONSOLE] " + dlcName + " added to dlclist.xml" + "... " + "OK".Pastel("#00FF00"));
                            }
                            else
                            {
                                carsFailedToInstall++;
                                await Console.Out.WriteLineAsync("[CONSOLE] " + dlcName + " already exists in dlclist.xml" + "... " + "SKIPPED".Pastel(ConsoleColor.Yellow));
                            }

                            // The short await between entries lets the UI thread process messages
                            // during long lists.
                            await Task.Delay(10);
                        }
                    }
                    // dlclist.xml must be on disk before ReadAllBytes reads it back two lines
                    // below.
                    GenerateDlcList();

                    // Checks the archive's encryption before anything is written; the callback
                    // asks the user and returns true only for Yes.
                    RpfFile.EnsureValidEncryption(rpf, (f) => { return (MessageBox.Show("Archive is set to an incorrect encryption mode, would you like to change it to open to allow modifications? (Using open encryption requires OpenIV.asi to be installed)", "Change RPF encryption", MessageBoxButtons.YesNo) == DialogResult.Yes); });
                    byte[] cacheBytes = ReadAllBytes("dlclist.xml");

                    // Writes the new bytes into the directory entry found above, under the same
                    // file name.
                    RpfFile.CreateFile(dlcListDir, "dlclist.xml", cacheBytes, true);

                    await Console.Out.WriteAsync($"\r\n[CONSOLE] dlclist.xml installed... {"OK".Pastel("#00FF00")}\r\n{carsInstalled.ToString().Pastel("#00FF00")} installed succesfully.\r\n{carsFailedToInstall.ToString().Pastel("#FF0000")} failed to install.");
                }
            }
        }

        /// <summary>
        /// Checks the cars folder from settings, then the gtaDir and modsDir fields, in that order.
        /// The first missing one shows its own error number and returns false, so the checks after
        /// it never run.
        /// </summary>
        private bool checkDirsBeforeInstall()
        {
            if (!Directory.Exists(Properties.Settings.Default.carsDir))
            {
                MessageBox.Show("Error 2: Could not find cars directory. Please set your cars directory and reload the tool.", "Error 2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Directory.Exists(gtaDir))
            {
                MessageBox.Show("Error 3: Could not find GTA directory. Please set your GTA directory and reload the tool.", "Error 3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!Directory.Exists(modsDir))
            {
                MessageBox.Show("Error 4: Could not find mods directory. Please set your mods directory and reload the tool.", "Error 4", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;  
        }

        // Install mods button click event handler
        private async void guna2Button5_Click(object sender, EventArgs e)
        {
            if (checkDirsBeforeInstall())
            {
                // Nothing is moved unless the user answers Yes.
                DialogResult result = MessageBox.Show("Please make sure you have your mods setup like the following:\n\n" +
                    "- ASI Scripts in the root of your mods folder.\n" +
                    "- Any required file of a script mod goes into a created folder called 'scripts'\n\n" +
                    "If it is not setup like this, it can cause corruption of your GTA install.", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result.Equals(DialogResult.Yes))
                {
                    // Here be the first codex
                    string[] filesRoot = Directory.GetFiles(modsDir);
                    foreach (var file in filesRoot)
                    {
                        // Only .asi and .ini files in the root are handled; the test is a
                        // case-sensitive suffix match on the full path.
                        if (file.EndsWith(".asi") || file.EndsWith(".ini"))
                        {
                            // When the game folder already has a file of that name, the mod copy
                            // is deleted instead of moved and logged as skipped, so the file
                            // leaves the mods folder either way.
                            if (File.Exists(gtaDir + "\\" + Path.GetFileName(file)))
                            {
                                File.Delete(file);
                                await Console.Out.WriteLineAsync(file + " installed... " + "SKIPPED".Pastel("#FF0000"));
                            } 
                            else
                            {
                                File.Move(file, gtaDir + "\\" + Path.GetFileName(file));
                                await Console.Out.WriteLineAsync(file + " installed... " + "OK".Pastel("#00FF00"));
                            }

                            // The folder list is read again for each matching file, so a folder
                            // already moved for the .asi is gone by the time a .ini with the same
                            // base name is handled. The match is a suffix test on the full path:
                            // MyMod.asi matches ...\MyMod.
                            string[] dirsRoot = Directory.GetDirectories(modsDir);
                            foreach (var folder in dirsRoot)
                            {
                                // A game folder of the same name wins over the matching mod folder.
                                if (folder.EndsWith(Path.GetFileNameWithoutExtension(file)) && Directory.Exists(gtaDir + "\\" + Path.GetFileName(folder)))
                                {
                                    Directory.Delete(folder, true);
                                    await Console.Out.WriteLineAsync(folder + " installed... " + "SKIPPED".Pastel("#FF0000"));
                                }
                                else if (folder.EndsWith(Path.GetFileNameWithoutExtension(file)))
                                {
                                    Directory.Move(folder, gtaDir + "\\" + Path.GetFileName(folder));
                                    await Console.Out.WriteLineAsync(folder + " installed... " + "OK".Pastel("#00FF00"));
                                }
                            }
                        }
                    }
                    // Here be the second codex
                    string[] filesScripts = Directory.GetFiles(modsDir + "\\scripts");
                    // Every file in modsDir\scripts goes to gtaDir\scripts whatever its extension,
                    // under the same rule: if a file of that name already exists there, the mod
                    // copy is deleted.
                    foreach (var file in filesScripts)
                    {
                        if (File.Exists(gtaDir + "\\scripts\\" + Path.GetFileName(file)))
                        {
                            File.Delete(file);
                            await Console.Out.WriteLineAsync(file + " installed... " + "SKIPPED".Pastel("#FF0000"));
                        } else
                        {
                            File.Move(file, gtaDir + "\\scripts\\" + Path.GetFileName(file));
                            await Console.Out.WriteLineAsync(file + " installed... " + "OK".Pastel("#00FF00"));
                        }
                    }
                } else
                {
                    MessageBox.Show("Install cancelled.", "Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        // Change mod amount timer
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Check to see if directory exists, if not remove from settings.
            if (!Directory.Exists(Properties.Settings.Default.modsDir))
            {
                // A missing mods folder clears and saves the setting and stops this timer until
                // the next start; the return skips the listing, which would throw on the missing
                // folder.
                timer2.Stop();

                Properties.Settings.Default.modsDir = "";
                Properties.Settings.Default.Save();

                MessageBox.Show("Mods Directory has been deleted, please re-set the directory.");
                return;
            }

                // This local shadows the field of the same name, so the count starts at zero on
                // each tick and the field is never changed. E.g. two .asi files in the root and
                // one .dll in scripts show 3; .ini files and folders are not counted.
                int amountOfMods = 0;
                // Getting amount of mods awaiting install (folders/files. txt, asi, dll)
                foreach (string file in Directory.GetFiles(modsDir))
                {
                    if (file.EndsWith(".asi"))
                    {
                        amountOfMods++;
                    }
                }
                foreach (string file in Directory.GetFiles(modsDir + "\\scripts"))
                {
                    if (file.EndsWith(".dll"))
                    {
                        amountOfMods++;
                    }
                }
                modLabel.Text = amountOfMods.ToString();
        }
    }

}
