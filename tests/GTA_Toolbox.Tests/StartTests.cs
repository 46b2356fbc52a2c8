/*
 * Runs Form1's startup through Tool in four cases: a matching served version with valid folders, a
 * newer served version, an update server that cannot be reached, and a game folder without the
 * executable. Each test checks the recorded message boxes and the form's state afterwards.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GTA_Toolbox.Tests
{
    public class StartTests
    {
        [Fact]
        public void SameVersionAndValidFolders_PreparesFoldersFillsSettingsAndStartsTimers()
        {
            using (var tool = new Tool())
            {
                tool.Start();

                // No recorded box means Form1 showed neither an update prompt nor an error.
                Assert.Empty(tool.Boxes);
                // Startup is expected to create a scripts folder in both the mods and the game
                // folders.
                Assert.True(Directory.Exists(Path.Combine(tool.Mods, "scripts")));
                Assert.True(Directory.Exists(Path.Combine(tool.Gta, "scripts")));
                Assert.Equal(tool.Cars, tool.Control<TextBox>("guna2TextBox1").Text);
                Assert.Equal(tool.Mods, tool.Control<TextBox>("guna2TextBox2").Text);
                Assert.Equal(tool.Gta, tool.Control<TextBox>("guna2TextBox3").Text);
                Assert.True(tool.Field<Timer>("timer1").Enabled);
                Assert.True(tool.Field<Timer>("timer2").Enabled);
            }
        }

        [Fact]
        public void NewerVersion_ShowsUpdateMessageAndClosesWindow()
        {
            // The served text is 1.2 followed by a newline, which is above the 1.1 served by
            // default.
            using (var tool = new Tool(version: "1.2\n"))
            {
                tool.Start();
                // The window closes after the box is answered, so messages are pumped until it is
                // hidden.
                tool.Until(() => !tool.Form.Visible);

                Assert.Contains("A new version of GTA Toolbox is available!", tool.Boxes[0]);
            }
        }

        [Fact]
        public void UpdateServerUnreachable_StartsWithoutTheCheck()
        {
            using (var tool = new Tool())
            {
                // This is set after the Tool constructor, which would otherwise overwrite it;
                // nothing listens on port 1, so the request fails.
                Properties.Settings.Default["updateUrl"] = "http://127.0.0.1:1/version.txt";
                tool.Start();

                Assert.Empty(tool.Boxes);
                Assert.True(tool.Field<Timer>("timer1").Enabled);
            }
        }

        [Fact]
        public void NoGameExecutable_ShowsError1AndLeavesTimersStopped()
        {
            // The game folder exists but has no GTA5.exe in it.
            using (var tool = new Tool(gameExe: false))
            {
                tool.Start();

                // Exactly one box is expected, and it holds only this text.
                Assert.Equal(new[] { "Error 1: Please set your GTA directory and reload the tool." }, tool.Boxes);
                Assert.False(tool.Field<Timer>("timer1").Enabled);
                Assert.False(tool.Field<Timer>("timer2").Enabled);
            }
        }
    }
}
