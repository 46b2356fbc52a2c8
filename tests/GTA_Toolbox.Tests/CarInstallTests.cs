/*
 * Tests of the car-pack install behind tabPage2's guna2Button1. Each test builds a game folder
 * holding update.rpf (written by Rpf) and the built-in pack folder mpbeach2, and puts pack folders
 * under the cars folder. It then clicks the button and reads the archive back with Rpf.Read to
 * check the list inside it. The tests cover a first install, a second install, an empty cars
 * folder, a missing list and an encryption prompt answered No.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace GTA_Toolbox.Tests
{
    public class CarInstallTests
    {
        /// <summary>
        /// This list names only mpbeach2, so any further built-in entries that a rewritten list
        /// holds come from the tool's own baseDlcs and not from this file.
        /// </summary>
        static readonly byte[] gameList = Encoding.UTF8.GetBytes("<SMandatoryPacksData><Paths><Item>dlcpacks:\\mpbeach2\\</Item></Paths></SMandatoryPacksData>");
        /// <summary>
        /// The 700 bytes span two 512-byte blocks, since (700 + 511) / 512 = 2, so the content
        /// check on other.meta shows that a rewrite of the archive carries over a file of more than
        /// one block whole.
        /// </summary>
        static readonly byte[] otherFile = Encoding.ASCII.GetBytes(new string('m', 700));

        // Starts the tool on a game folder with update.rpf and the built-in pack mpbeach2, and the
        // given packs in the cars folder, once it counts them.
        static void StartWithPacks(Tool tool, uint encryption, params string[] packs)
        {
            tool.Folder("gta/mods/update/x64/dlcpacks/mpbeach2");
            Rpf.Write(UpdateRpf(tool), encryption, gameList, otherFile);
            foreach (string pack in packs)
            {
                tool.Folder("cars/" + pack);
            }
            tool.Start();
            // The count is compared as text, so two packs wait for "2" and no packs wait for "0".
            tool.Until(() => tool.Control<Label>("carLabel").Text == packs.Length.ToString());
        }

        static string UpdateRpf(Tool tool) => Path.Combine(tool.Gta, "mods", "update", "update.rpf");

        // Clicks Start Install and returns what the console shows until its last line.
        static string StartInstall(Tool tool, string last = "failed to install.")
        {
            // Only text printed after this point is matched and returned, so a second install in
            // the same test is not satisfied by the first install's summary.
            int from = tool.Output.Length;
            tool.Click("tabPage2", "guna2Button1");
            tool.Until(() => tool.Output.Substring(from).Contains(last));
            return tool.Output.Substring(from);
        }

        /// <summary>
        /// The list paths are returned in document order, which lets callers compare the leading
        /// built-in run position by position.
        /// </summary>
        static List<string> Items(Dictionary<string, byte[]> files) =>
            XDocument.Load(new MemoryStream(files["common\\data\\dlclist.xml"])).Descendants("Item").Select(i => i.Value).ToList();

        [Fact]
        public void StartInstall_MovesPacksAndListsThemInUpdateRpf()
        {
            using (var tool = new Tool())
            {
                StartWithPacks(tool, Rpf.NG, "packA", "packB");
                // ToList takes a separate copy, so changes the install makes to the field's list
                // later cannot alter this snapshot.
                var builtIn = tool.Field<List<string>>("baseDlcs").ToList();

                string output = StartInstall(tool);

                foreach (string pack in new[] { "packA", "packB" })
                {
                    Assert.True(Directory.Exists(Path.Combine(tool.Gta, "mods", "update", "x64", "dlcpacks", pack)));
                    Assert.False(Directory.Exists(Path.Combine(tool.Cars, pack)));
                }
                var files = Rpf.Read(UpdateRpf(tool), out uint encryption);
                Assert.Equal(new[] { "common\\data\\dlclist.xml", "common\\data\\other.meta" }, files.Keys.OrderBy(k => k));
                Assert.Equal(otherFile, files["common\\data\\other.meta"]);
                var items = Items(files);
                // The rewritten list is the 41 baseDlcs entries in their own order, followed by
                // the new packs. Each pack is written as dlcpacks:/name/, even though the source
                // list held one backslash entry.
                Assert.Equal(41, builtIn.Count);
                Assert.Equal(builtIn, items.Take(41));
                // The order of the packs among themselves is not fixed, so the test sorts them
                // before comparing.
                Assert.Equal(new[] { "dlcpacks:/packA/", "dlcpacks:/packB/" }, items.Skip(41).OrderBy(i => i));
                // The archive was written with the NG mark, so the install shows the encryption
                // prompt. Once the prompt is accepted, the header mark reads Open afterwards.
                Assert.Contains(tool.Boxes, b => b.StartsWith("Archive is set to an incorrect encryption mode"));
                Assert.Equal(Rpf.Open, encryption);
                Assert.Contains("2 installed succesfully.\r\n0 failed to install.", output);
                // The label drops to 0 once both packs have left the cars folder.
                tool.Until(() => tool.Control<Label>("carLabel").Text == "0");
            }
        }

        [Fact]
        public void EmptyCarsFolderAfterAnInstall_SaysNoCarsAndTouchesNothing()
        {
            using (var tool = new Tool())
            {
                // Starting with Open means no encryption prompt is shown, so the archive's bytes
                // change only if the list is rewritten.
                StartWithPacks(tool, Rpf.Open, "packA");
                StartInstall(tool);
                tool.Until(() => tool.Control<Label>("carLabel").Text == "0");
                byte[] archive = File.ReadAllBytes(UpdateRpf(tool));

                // The whole archive is compared byte for byte to show that a run with no cars does
                // not rewrite it. Trim drops the line break around the message.
                Assert.Equal("No cars to install.", StartInstall(tool, "No cars to install.").Trim());
                Assert.Equal(archive, File.ReadAllBytes(UpdateRpf(tool)));
            }
        }

        [Fact]
        public void SecondInstall_CountsOnlyItsOwnPacksAndSkipsListedOnes()
        {
            using (var tool = new Tool())
            {
                StartWithPacks(tool, Rpf.Open, "packA");
                StartInstall(tool);
                tool.Until(() => tool.Control<Label>("carLabel").Text == "0");
                tool.Folder("cars/packB");
                tool.Until(() => tool.Control<Label>("carLabel").Text == "1");

                string output = StartInstall(tool);

                Assert.Contains("packA already exists in dlclist.xml... SKIPPED", output);
                // After the first run, packA sits in the game's dlcpacks folder and is already
                // listed. It is reported as skipped and counted as the single failure, while the
                // built-in mpbeach2 is not counted at all. The list then ends with each pack
                // exactly once.
                Assert.Contains("1 installed succesfully.\r\n1 failed to install.", output);
                Assert.Equal(new[] { "dlcpacks:/packA/", "dlcpacks:/packB/" }, Items(Rpf.Read(UpdateRpf(tool), out _)).Skip(41).OrderBy(i => i));
            }
        }

        [Fact]
        public void NoUpdateRpfOrNoDlcListInIt_ShowsError5AndMovesNoPack()
        {
            using (var tool = new Tool())
            {
                tool.Folder("gta/mods/update/x64/dlcpacks");
                tool.Folder("cars/packA");
                tool.Start();
                tool.Until(() => tool.Control<Label>("carLabel").Text == "1");

                // The first click has no update.rpf at all. The second has an archive whose list
                // is named dlclist.bak, and both must raise Error 5.
                tool.Click("tabPage2", "guna2Button1");
                tool.UntilBox("Error 5:");
                Rpf.Write(UpdateRpf(tool), Rpf.Open, gameList, otherFile, "dlclist.bak");
                tool.Click("tabPage2", "guna2Button1");
                // The test waits for the second box, so the assertion sees both error messages.
                tool.Until(() => tool.Boxes.Count == 2);

                Assert.All(tool.Boxes, b => Assert.StartsWith("Error 5: Could not find common\\data\\dlclist.xml", b));
                // packA is still in the cars folder after both errors, so the list check comes
                // before any pack is moved.
                Assert.True(Directory.Exists(Path.Combine(tool.Cars, "packA")));
            }
        }

        [Fact]
        public void EncryptionPromptAnsweredNo_LeavesTheMark()
        {
            using (var tool = new Tool())
            {
                StartWithPacks(tool, Rpf.NG, "packA");
                // Answering No still lets the install run to its summary, which StartInstall waits
                // for, but the archive's NG mark stays unchanged.
                tool.Answer = "No";
                StartInstall(tool);

                Rpf.Read(UpdateRpf(tool), out uint encryption);
                Assert.Equal(Rpf.NG, encryption);
            }
        }
    }
}
