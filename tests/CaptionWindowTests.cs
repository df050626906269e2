/*
 * Tests for the caption window, driven through a running copy of the program. xUnit builds a new
 * instance of this class for each test, so every test starts its own RunningProgram, opens the
 * caption window from the main menu, checks mnu_NomakePict and loads the sample script before its
 * body runs. Dispose ends that program afterwards. The tests click menu items by field name and
 * read the grid rows, the scene list, the clock text in TimerEdit and the last line of the main
 * window's caption view, all on the UI thread through program.Ui.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CalraNex;
using Xunit;

namespace Tests
{
    public class CaptionWindowTests : IClassFixture<TalkServiceFixture>, IDisposable
    {
        /// <summary>
        /// The expected values below come from this file: four rows, two scenes, the texts checked
        /// by OpensPlainAndEncryptedScripts, and a start time of +00:00:04.000 on row 2.
        /// </summary>
        public static readonly string Sample = Path.Combine(Path.GetDirectoryName(typeof(CaptionWindowTests).Assembly.Location), "data", "sample.oxk");

        private readonly RunningProgram program = new RunningProgram();
        private readonly Minovel_Caption caption;

        public CaptionWindowTests(TalkServiceFixture service)
        {
            caption = program.Main.CaptionWnd;
            program.Click(program.Main, "mnu_ShowCaption");
            program.Ui(() => ((ToolStripMenuItem)RunningProgram.Field(caption, "mnu_NomakePict")).Checked = true);
            program.Ui(() => caption.LoadOxk(Sample));
        }

        public void Dispose()
        {
            program.Dispose();
        }

        private string LastShown()
        {
            // The last element of Lines is the text after the final line break, which is empty
            // when the view ends with one. Reversing and skipping one element gives the last full
            // line: for "A\r\nB\r\n", Lines is {"A","B",""} and the result is "B".
            return program.Ui(() => program.Main.CaptionView.Lines.Reverse().Skip(1).FirstOrDefault());
        }

        private int CurrentRow()
        {
            return program.Ui(() => caption.ProjectData.CurrentRow.Index);
        }

        private string Clock()
        {
            return program.Ui(() => caption.TimerEdit.Text);
        }

        [Fact]
        public void OpensPlainAndEncryptedScripts()
        {
            Assert.Equal(4, program.Ui(() => caption.ProjectData.Rows.Count));
            Assert.Equal("二つ目\r\n二行目", program.Ui(() => caption.ProjectData.Rows[1].Cells[3].Value));
            Assert.Equal(new object[] { "00001:Opening-", "00003:Second-scene two" },
                program.Ui(() => ((ComboBox)RunningProgram.Field(caption, "SceneSelect")).Items.Cast<object>().ToArray()));

            // A Guid in each temporary name keeps parallel or repeated runs from sharing a file.
            string encrypted = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid() + ".oxc");
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("OXC_DECRYPTION_PASSWORD"));
                byte[] plain = File.ReadAllBytes(Sample);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                File.WriteAllBytes(encrypted, aes.IV.Concat(cipher).ToArray());
            }
            program.Ui(() => caption.LoadOxk(encrypted));
            File.Delete(encrypted);

            Assert.Equal(4, program.Ui(() => caption.ProjectData.Rows.Count));
            Assert.Equal("最後の字幕", program.Ui(() => caption.ProjectData.Rows[3].Cells[3].Value));
        }

        [Fact]
        public void LinesWithoutTitleCommentOrTextAreImported()
        {
            string script = Path.Combine(Path.GetTempPath(), "bare-" + Guid.NewGuid() + ".oxk");
            // Dropping the empty Title and Comment elements and the last row's Text element must
            // still give four rows. The missing text reads as "", and the scene list stays the
            // same.
            File.WriteAllText(script, File.ReadAllText(Sample).Replace("<Title />", "").Replace("<Comment />", "").Replace("<Text>最後の字幕</Text>", ""));
            program.Ui(() => caption.LoadOxk(script));
            File.Delete(script);

            Assert.Equal(4, program.Ui(() => caption.ProjectData.Rows.Count));
            Assert.Equal("", program.Ui(() => caption.ProjectData.Rows[3].Cells[3].Value));
            Assert.Equal(new object[] { "00001:Opening-", "00003:Second-scene two" },
                program.Ui(() => ((ComboBox)RunningProgram.Field(caption, "SceneSelect")).Items.Cast<object>().ToArray()));
        }

        [Fact]
        public void AScriptThatCannotBeReadIsReported()
        {
            string script = Path.Combine(Path.GetTempPath(), "broken-" + Guid.NewGuid() + ".oxk");
            // Keeping only the first 200 characters cuts the XML short, so the script cannot be
            // parsed.
            File.WriteAllText(script, File.ReadAllText(Sample).Substring(0, 200));
            // LoadOxk runs on a worker task because its message box is modal and blocks the UI
            // call until the box is closed. The test finds any modal form, closes it, and then
            // waits for the load to return.
            var opening = System.Threading.Tasks.Task.Run(() => program.Ui(() => caption.LoadOxk(script)));
            Form box = null;
            program.WaitUntil(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)) != null);
            program.Ui(() => box.Close());
            opening.Wait();
            File.Delete(script);
        }

        [Fact]
        public void PlaybackSendsTheLineAtItsTimeAndPausesAndStops()
        {
            program.Click(caption, "cap_Start");
            // Pausing only after the first caption has appeared means the clock is running when
            // Pause is clicked.
            program.WaitUntil(() => program.Main.CaptionView.Text.Contains("はじめの字幕"));
            program.Click(caption, "cap_Pause");
            string paused = Clock();
            // If the clock still reads the same after 300 ms, it has really stopped. The time box
            // is editable while paused, and Stop resets it to zero.
            System.Threading.Thread.Sleep(300);

            Assert.Equal(paused, Clock());
            Assert.True(program.Ui(() => caption.TimerEdit.Enabled));
            program.Click(caption, "cap_Stop");
            Assert.Equal("+00:00:00.000", Clock());
        }

        [Fact]
        public void OffsetItemsMoveTheRunningClock()
        {
            program.Click(caption, "cap_Start");
            for (int i = 0; i < 4; i++)
            {
                program.Click(caption, "timeOfs_m5");
            }
            program.WaitUntil(() => caption.TimerEdit.Text.StartsWith("-"));
            for (int i = 0; i < 8; i++)
            {
                program.Click(caption, "time_Ofs_p5");
            }
            // For clock texts that start with "+", the fixed-width form makes ordinal order match
            // time order, so "+00:00:02.000" sorts after "+00:00:01.900".
            program.WaitUntil(() => string.CompareOrdinal(caption.TimerEdit.Text, "+00:00:01.900") > 0);
        }

        [Fact]
        public void SetStartTimeTakesTheCursorRowsStart()
        {
            program.Ui(() => caption.ProjectData.CurrentCell = caption.ProjectData.Rows[2].Cells[3]);

            // The cursor is on row 2, so the clock takes that row's start, +00:00:04.000 in the
            // sample.
            program.Click(caption, "mnu_SetInTime");

            Assert.Equal("+00:00:04.000", Clock());
        }

        [Fact]
        public void SendLineAndBlankLineGoOutAsCaptions()
        {
            // Sending shows row 0's text and moves the cursor down to row 1. Send1Line then shows
            // an empty line.
            program.Click(caption, "mnu_SendLine");
            Assert.Equal("はじめの字幕", LastShown());
            Assert.Equal(1, CurrentRow());

            program.Click(caption, "mnu_Send1Line");
            Assert.Equal("", LastShown());
        }

        [Fact]
        public void BlankLineAndScrollOutWithNothingLoadedStillGoOut()
        {
            // With no rows loaded, the blank line and the scroll-out must still reach the caption
            // view.
            program.Click(caption, "mnu_ProjectClear");

            program.Click(caption, "mnu_Send1Line");
            Assert.Equal("", LastShown());
            program.Click(caption, "mnu_Scrollout");
            Assert.Equal(" ", LastShown());
        }

        [Fact]
        public void ScrollOutSendsTenSpacesAndBackResendsThePreviousLine()
        {
            program.Click(caption, "mnu_SendLine");
            // After two sends, rows 0 and 1 have been shown and the cursor is on row 2.
            program.Click(caption, "mnu_SendLine");
            int before = program.Ui(() => program.Main.CaptionView.Lines.Length);

            // Scroll-out adds exactly ten lines, and the last of them is a single space.
            program.Click(caption, "mnu_Scrollout");
            Assert.Equal(before + 10, program.Ui(() => program.Main.CaptionView.Lines.Length));
            Assert.Equal(" ", LastShown());

            // Back shows row 0 again and leaves the cursor on row 1, so it re-sends the line
            // before the last one sent.
            program.Click(caption, "mnu_BackCursor");
            Assert.Equal("はじめの字幕", LastShown());
            Assert.Equal(1, CurrentRow());
        }

        [Fact]
        public void SceneJumpMovesTheCursorToTheScene()
        {
            // Scene 1 is labelled 00003 and lands on row index 2; the label's number counts rows
            // from 1.
            program.Ui(() => ((ComboBox)RunningProgram.Field(caption, "SceneSelect")).SelectedIndex = 1);

            Assert.Equal(2, CurrentRow());
        }

        [Fact]
        public void SavedPackageLoadsBack()
        {
            string package = Path.Combine(Path.GetTempPath(), "package-" + Guid.NewGuid() + ".xml");
            // What the save item writes once its dialog gives the file name.
            program.Ui(() => ((DataSet)RunningProgram.Field(caption, "dataSet1")).WriteXml(package, XmlWriteMode.WriteSchema));
            program.Click(caption, "mnu_ProjectClear");
            Assert.Equal(0, program.Ui(() => caption.ProjectData.Rows.Count));

            program.Ui(() => caption.LoadPackage(package));
            File.Delete(package);

            Assert.Equal(4, program.Ui(() => caption.ProjectData.Rows.Count));
            Assert.Equal("三つ目の字幕", program.Ui(() => caption.ProjectData.Rows[2].Cells[3].Value));
            Assert.Equal(2, program.Ui(() => ((ComboBox)RunningProgram.Field(caption, "SceneSelect")).Items.Count));
            Assert.Equal(0, CurrentRow());
        }

        [Fact]
        public void FontChangeAndResizeWithAScriptLoadedKeepTheRows()
        {
            // Two sizes in a row mean the second choice is a real change from the first, whatever
            // the font was before.
            ChooseFontSize("8");
            ChooseFontSize("10");

            // Resizing and then drawing the grid into a bitmap makes it lay out and paint with the
            // new font while the rows are loaded.
            program.Ui(() => caption.Size = new Size(caption.Width + 120, caption.Height + 80));
            using (var picture = new Bitmap(400, 200))
            {
                program.Ui(() => caption.ProjectData.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size)));
            }

            Assert.Equal(10, program.Ui(() => caption.ProjectData.Font.Size));
            Assert.Equal(4, program.Ui(() => caption.ProjectData.Rows.Count));
        }

        /// <summary>
        /// The font item opens its dialog; the user picks a size in its list and presses OK.
        /// </summary>
        private void ChooseFontSize(string size)
        {
            // Click runs on a task because the font dialog is modal and blocks until OK is
            // pressed. Single picks the one list that holds the size text and throws if no list or
            // more than one list holds it.
            var choosing = System.Threading.Tasks.Task.Run(() => program.Click(caption, "mnu_FontDlg"));
            Form dialog = null;
            program.WaitUntil(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)) != null);
            program.Ui(() =>
            {
                dialog.Controls.OfType<ListBox>().Single(list => list.Items.Contains(size)).SelectedItem = size;
                dialog.AcceptButton.PerformClick();
            });
            choosing.Wait();
        }

        [Fact]
        public void FontAndColoursComeFromTheSettings()
        {
            var settings = RunningProgram.Settings;
            program.Ui(() =>
            {
                settings["BackColor_RespeakWnd"] = Color.Navy;
                settings["ForeColor_RespeakWnd"] = Color.Yellow;
                settings["Font_RespeakWnd"] = new Font(FontFamily.GenericSansSerif, 20);
                // Setting_Load reads these three keys into the grid's colours and font. Reset then
                // puts back the shared settings for later tests.
                caption.Setting_Load();
            });

            Assert.Equal(Color.Navy, program.Ui(() => caption.ProjectData.RowsDefaultCellStyle.BackColor));
            Assert.Equal(Color.Yellow, program.Ui(() => caption.ProjectData.RowsDefaultCellStyle.ForeColor));
            Assert.Equal(20, program.Ui(() => caption.ProjectData.Font.Size));
            program.Ui(() => settings.Reset());
        }

        [Fact]
        public void HideTimeLineHidesAndShowsTheTimeColumns()
        {
            // The item toggles: the first click hides both time columns, 1 and 2, and the second
            // click shows them again.
            program.Click(caption, "mnu_HideTimeLine");
            Assert.False(program.Ui(() => caption.ProjectData.Columns[1].Visible || caption.ProjectData.Columns[2].Visible));

            program.Click(caption, "mnu_HideTimeLine");
            Assert.True(program.Ui(() => caption.ProjectData.Columns[1].Visible && caption.ProjectData.Columns[2].Visible));
        }
    }
}
