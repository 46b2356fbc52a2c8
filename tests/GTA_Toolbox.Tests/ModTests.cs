/*
 * Tests of the mod install behind tabPage2's guna2Button5, of the three folder-saving buttons on
 * tabPage3, and of the notices and errors shown when the folders are deleted while the tool runs.
 * StartWithMods builds one shared layout of seven files in the mods folder. The install tests then
 * check where each file ends up and what the console reports for it.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GTA_Toolbox.Tests
{
    public class ModTests
    {
        /// <summary>
        /// Only Trainer.asi, Menu.asi, Cars.dll and Peds.dll are counted as awaiting install, which
        /// gives 4. The .ini file, the .txt file and the Trainer folder are moved but not counted.
        /// </summary>
        static readonly string[] modFiles = { "Trainer.asi", "Trainer/Trainer.cfg", "Menu.asi", "Menu.ini", "scripts/Cars.dll", "scripts/Peds.dll", "scripts/Peds.txt" };

        // Starts the tool with two .asi files, an .ini and a folder named like one .asi in the mods
        // root, and two .dll files and a text file in its scripts folder, once it counts them.
        static void StartWithMods(Tool tool)
        {
            tool.Folder("mods/Trainer");
            tool.Folder("mods/scripts");
            foreach (string file in modFiles)
            {
                File.WriteAllText(Path.Combine(tool.Mods, file), "mod");
            }
            tool.Start();
            tool.Until(() => tool.Control<Label>("modLabel").Text == "4");
        }

        static void InstallMods(Tool tool)
        {
            tool.Click("tabPage2", "guna2Button5");
            // The " installed... " line appears once per root entry or scripts file, seven in all.
            // The Trainer folder produces one line in place of Trainer/Trainer.cfg, so the count
            // still equals modFiles.Length. The regex escapes the dots so they match literally.
            tool.Until(() => Regex.Matches(tool.Output, " installed\\.\\.\\. ").Count == modFiles.Length);
        }

        [Fact]
        public void SetFolderButtons_SaveTheBoxesIntoSettings()
        {
            using (var tool = new Tool())
            {
                tool.Start();
                // Folder is used here for the path it returns, which is then typed into the
                // matching box.
                string gta = tool.Folder("gta2"), mods = tool.Folder("mods2"), cars = tool.Folder("cars2");

                // Each box is paired with its own button: box 3 with button 4 for the game folder,
                // box 2 with button 3 for mods, and box 1 with button 2 for cars.
                tool.Control<TextBox>("guna2TextBox3").Text = gta;
                tool.Click("tabPage3", "guna2Button4");
                tool.Control<TextBox>("guna2TextBox2").Text = mods;
                tool.Click("tabPage3", "guna2Button3");
                tool.Control<TextBox>("guna2TextBox1").Text = cars;
                tool.Click("tabPage3", "guna2Button2");

                // The test waits for the last of the three boxes, then checks that all three
                // appeared in the order of the clicks.
                tool.UntilBox("Cars directory has been saved!");
                Assert.Equal(new[] { "GTA directory has been saved!", "Mods directory has been saved!", "Cars directory has been saved!" }, tool.Boxes);
                var settings = Properties.Settings.Default;
                // Reload rereads the saved settings from storage, so the assertion checks what was
                // persisted rather than values held in memory.
                settings.Reload();
                Assert.Equal(new[] { gta, mods, cars }, new[] { settings.gtaDir, settings.modsDir, settings.carsDir });
            }
        }

        [Fact]
        public void ModsAwaitingInstall_CountsAsiInRootAndDllInScripts()
        {
            using (var tool = new Tool())
            {
                StartWithMods(tool);
                Assert.Equal("4", tool.Control<Label>("modLabel").Text);
            }
        }

        [Fact]
        public void StartModInstallYes_MovesModsIntoGameFolder()
        {
            using (var tool = new Tool())
            {
                StartWithMods(tool);
                InstallMods(tool);

                foreach (string file in modFiles)
                {
                    // Each file, including Trainer/Trainer.cfg and the scripts files, lands at the
                    // same relative path under the game folder.
                    Assert.Equal("mod", File.ReadAllText(Path.Combine(tool.Gta, file)));
                }
                // Only the scripts folder itself is left in mods, and it is empty. The root files
                // and the whole Trainer folder have moved out.
                Assert.Equal(new[] { Path.Combine(tool.Mods, "scripts") }, Directory.GetFileSystemEntries(tool.Mods));
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(tool.Mods, "scripts")));
                tool.Until(() => tool.Control<Label>("modLabel").Text == "0");
            }
        }

        [Fact]
        public void ExistingGameCopy_StaysAndTheModFileOrFolderIsDeleted()
        {
            using (var tool = new Tool())
            {
                StartWithMods(tool);
                // These game copies are written after the tool starts, so they clash with the mods
                // only at install time.
                File.WriteAllText(Path.Combine(tool.Gta, "Menu.ini"), "game");
                File.WriteAllText(Path.Combine(tool.Gta, "scripts", "Cars.dll"), "game");
                File.WriteAllText(Path.Combine(tool.Folder("gta/Trainer"), "Trainer.cfg"), "game");

                InstallMods(tool);

                // When the game already has an entry of the same name, the game copy is kept, the
                // mod file or folder is deleted, and the line ends in SKIPPED. Peds.dll has no
                // clash and is still moved.
                Assert.Equal("game", File.ReadAllText(Path.Combine(tool.Gta, "Trainer", "Trainer.cfg")));
                Assert.False(Directory.Exists(Path.Combine(tool.Mods, "Trainer")));
                Assert.Contains("Trainer installed... SKIPPED", tool.Output);
                Assert.Equal("mod", File.ReadAllText(Path.Combine(tool.Gta, "scripts", "Peds.dll")));
                Assert.Equal("game", File.ReadAllText(Path.Combine(tool.Gta, "Menu.ini")));
                Assert.Equal("game", File.ReadAllText(Path.Combine(tool.Gta, "scripts", "Cars.dll")));
                Assert.False(File.Exists(Path.Combine(tool.Mods, "Menu.ini")));
                Assert.False(File.Exists(Path.Combine(tool.Mods, "scripts", "Cars.dll")));
                Assert.Contains("Menu.ini installed... SKIPPED", tool.Output);
                Assert.Contains("Cars.dll installed... SKIPPED", tool.Output);
            }
        }

        [Fact]
        public void StartModInstallNo_SaysCancelledAndMovesNothing()
        {
            using (var tool = new Tool())
            {
                StartWithMods(tool);
                tool.Answer = "No";
                tool.Click("tabPage2", "guna2Button5");

                tool.UntilBox("Install cancelled.");
                // Answering No leaves all seven files in place.
                Assert.All(modFiles, file => Assert.True(File.Exists(Path.Combine(tool.Mods, file))));
            }
        }

        [Fact]
        public void MissingFolders_ShowNoticesAndStopInstalls()
        {
            using (var tool = new Tool())
            {
                // The steps run in this order on purpose. With mods already gone, deleting the
                // game folder gives Error 3 instead of Error 4, so the game folder is checked
                // first on a mod install. With the game folder gone, the car install still reports
                // Error 2, so the cars folder is checked before the game folder there.
                tool.Folder("cars/packA");
                tool.Start();
                tool.Until(() => tool.Control<Label>("carLabel").Text == "1");

                Directory.Delete(tool.Mods, true);
                tool.UntilBox("Mods Directory has been deleted, please re-set the directory.");
                // Deleting a watched folder clears its saved path to an empty string.
                Assert.Equal("", Properties.Settings.Default.modsDir);
                tool.Click("tabPage2", "guna2Button5");
                tool.UntilBox("Error 4: Could not find mods directory.");

                Directory.Delete(tool.Gta, true);
                tool.Click("tabPage2", "guna2Button5");
                tool.UntilBox("Error 3: Could not find GTA directory.");

                Directory.Delete(tool.Cars, true);
                tool.UntilBox("Cars Directory has been deleted, please re-set the directory.");
                Assert.Equal("", Properties.Settings.Default.carsDir);
                tool.Click("tabPage2", "guna2Button1");
                tool.UntilBox("Error 2: Could not find cars directory.");
            }
        }
    }
}
