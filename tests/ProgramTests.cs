/*
 * Tests the running program's roll editor, word list, font and colour settings and input lock, and
 * separately the common library's command dictionary, ruby stripping and data set. The program
 * tests build a RunningProgram per test and dispose it afterwards. Two of them dispose it mid-test
 * and start a new one to check what survives a restart. Control reads and writes go through
 * program.Ui, while config and input commands are passed straight to CommandRequest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalraNex;
using Machan_CommonLib;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class EditorAndWordListTests : IClassFixture<TalkServiceFixture>, IDisposable
    {
        /// <summary>
        /// Not readonly, because the restart tests replace it with a new instance, which Dispose
        /// then cleans up.
        /// </summary>
        private RunningProgram program = new RunningProgram();

        /// <summary>
        /// Taking the fixture makes xUnit create it once for the class; the body needs nothing from
        /// it.
        /// </summary>
        public EditorAndWordListTests(TalkServiceFixture service)
        {
        }

        public void Dispose()
        {
            program.Dispose();
        }

        [Fact]
        public void EditorFindsAndReplaces()
        {
            var editor = program.Main.RollEditWnd;
            program.Click(program.Main, "mnu_ShowRollEdit");
            program.Ui(() => editor.RollText1.Text = "alpha beta\r\ngamma beta");

            Assert.True(program.Ui(() => editor.TextSearch("gamma", true, Minovel_RollEditWnd.FindOption.None)));
            // "alpha beta" plus CRLF is 12 characters, so 12 is where "gamma" starts, and the
            // search leaves the cursor there.
            Assert.Equal(12, program.Ui(() => editor.GetCursorPosition()));
            program.Ui(() => editor.SetCursorPosition(0));
            // Started from position 0, the replace changes both occurrences, so the following
            // search finds no "beta" and returns false.
            Assert.True(program.Ui(() => editor.TextReplace("beta", "delta", true, true)));
            Assert.Equal("alpha delta\r\ngamma delta", program.Ui(() => editor.RollText1.Text));
            Assert.False(program.Ui(() => editor.TextSearch("beta", true, Minovel_RollEditWnd.FindOption.None)));

            // Replacing all backwards with text that holds the search text ends.
            program.Ui(() => editor.RollText1.Text = "alpha beta gamma beta.");
            // 22 is the length of the text, so the backward replace starts from its end.
            program.Ui(() => editor.SetCursorPosition(22));
            // Running it on a task turns an endless replace loop into a failed 5 s wait instead of
            // a hung test; the replacement "beta2" still contains "beta".
            var replaceAll = System.Threading.Tasks.Task.Run(() => program.Ui(() => editor.TextReplace("beta", "beta2", false, true)));
            Assert.True(replaceAll.Wait(5000), "replacing all backwards did not end");
            Assert.Equal("alpha beta2 gamma beta2.", program.Ui(() => editor.RollText1.Text));
        }

        [Fact]
        public void WordListPhrasesAreKeptAcrossStarts()
        {
            // Row index 4 of the Shift grid is expected back from GetKeyString(5, 1) after the
            // restart.
            program.Ui(() => program.Main.WordListWnd.WordList_Shift.Rows[4].Cells["KeyValue2"].Value = "拍手");
            // The phrase has to outlive this Dispose, because the new instance below must read it
            // when it starts.
            program.Dispose();

            program = new RunningProgram();

            Assert.Equal("拍手", program.Ui(() => program.Main.WordListWnd.GetKeyString(5, 1)));
        }

        [Fact]
        public void FontCommandsSetTheEditorAndWordListFonts()
        {
            // The same font command is sent for both the editor and the word list.
            foreach (string window in new[] { "ROLLWND", "WORDLISTWND" })
            {
                var command = new JsonConverter();
                command["Method"] = window;
                command["Mode"] = "CONFIG";
                command["Action"] = "FONT";
                command["FontName"] = "DejaVu Sans";
                command["FontSize"] = "18";
                program.Main.CommandRequest(command, 1);
            }

            // Both editor text boxes and one cell each from the Fkey and Ctrl grids must report
            // size 18, taken from the FontSize string.
            Assert.All(program.Ui(() => new[] { program.Main.RollEditWnd.RollText1.Font, program.Main.RollEditWnd.RollText4.Font,
                program.Main.WordListWnd.WordList_Fkey.Rows[0].Cells[1].InheritedStyle.Font, program.Main.WordListWnd.WordList_Ctrl.Rows[11].Cells[1].InheritedStyle.Font }),
                font => Assert.Equal(18, font.Size));
        }

        [Fact]
        public void StoredEditorAndWordListColoursShowAtTheNextStart()
        {
            // Settings is static, so values written while no program runs are what the next
            // instance starts with.
            program.Dispose();
            RunningProgram.Settings["BackColor_RollWnd"] = Color.LightYellow;
            RunningProgram.Settings["ForeColor_RollWnd"] = Color.Blue;
            RunningProgram.Settings["BackColor_WordListWnd"] = Color.LightYellow;
            RunningProgram.Settings["ForeColor_WordListWnd"] = Color.Blue;

            program = new RunningProgram();

            Assert.Equal(new[] { Color.LightYellow, Color.Blue, Color.LightYellow, Color.Blue }, program.Ui(() => new[] {
                program.Main.RollEditWnd.RollText1.BackColor, program.Main.RollEditWnd.RollText1.ForeColor,
                program.Main.WordListWnd.WordList_Shift.Rows[4].Cells[1].InheritedStyle.BackColor, program.Main.WordListWnd.WordList_Shift.Rows[4].Cells[1].InheritedStyle.ForeColor }));
        }

        [Fact]
        public void CommandFromTheWindowsIsStampedWithThisUsersLock()
        {
            // A lock ON from this user's own ID with MsgID "held"; ChainNG is YES, as for commands
            // marked as coming from the network in the room tests.
            var lockCommand = new JsonConverter();
            lockCommand["Method"] = "INPUT";
            lockCommand["Mode"] = "LOCK";
            lockCommand["Action"] = "ON";
            lockCommand["Result"] = "YES";
            lockCommand["SenderID"] = program.Main.MyUserID;
            lockCommand["MsgID"] = "held";
            lockCommand["ChainNG"] = "YES";
            program.Main.CommandRequest(lockCommand, 1);

            // Sends a FIN for the given MsgID and returns the Locked value that the program wrote
            // into that same command object.
            Func<string, object> finish = id =>
            {
                var command = new JsonConverter();
                command["Method"] = "INPUT";
                command["Mode"] = "DATA";
                command["Action"] = "FIN";
                command["MsgID"] = id;
                command["MsgTxt"] = "";
                program.Main.CommandRequest(command, 1);
                return command["Locked"];
            };

            // Locked is true only for the held MsgID while the lock is on. It is false again once
            // the same command is resent with OFF.
            Assert.Equal(true, finish("held"));
            Assert.Equal(false, finish("other"));
            lockCommand["Action"] = "OFF";
            program.Main.CommandRequest(lockCommand, 1);
            Assert.Equal(false, finish("held"));
        }
    }

    public class CommonLibraryTests
    {
        [Fact]
        public void CommandTextRoundTripsAndMissingKeysReadNull()
        {
            var command = new JsonConverter();
            command.Text = "{\"Method\":\"INPUT\",\"Time\":12.5,\"Locked\":true,\"oxk\":{\"Text\":\"a\"}}";
            command.DivideTransact_Message();

            Assert.Equal("INPUT", command["Method"]);
            Assert.Equal(12.5, command["Time"]);
            Assert.Equal(true, command["Locked"]);
            // A nested object reads back as its JSON text, and a missing key reads null without
            // throwing.
            Assert.Equal("{\"Text\":\"a\"}", command["oxk"]);
            Assert.Null(command["Nothing"]);
            Assert.False(command.ContainsKey("Nothing"));

            // ToString writes the parsed values back as text, which must parse to an equal Item
            // dictionary.
            var copy = new JsonConverter { Text = command.ToString() };
            copy.DivideTransact_Message();
            Assert.Equal(command.Item, copy.Item);

            // Empty text leaves Item empty rather than throwing.
            var broken = new JsonConverter { Text = "" };
            broken.DivideTransact_Message();
            Assert.Empty(broken.Item);
        }

        [Fact]
        public void RubyKeepsOnlyItsBase()
        {
            var function = new Machan_Function();

            // The reading in 《》 is dropped both after a ｜-marked base and after an unmarked one,
            // as with 字幕.
            Assert.Equal("日本語の字幕です", function.Convert_DispayString_NormalText("｜日本語《にほんご》の字幕《じまく》です"));
        }

        [Fact]
        public void DataSetAddsReplacesFindsAndDeletesByID()
        {
            var data = new Machan_Components.Machan_Data();
            var dataSet = new Machan_DataSet();
            dataSet.DataAdd(data, new Machan_Components.AuthorClass { ID = "a", Name = "first" }, "me");
            // A second add with the same ID replaces the first, so the search returns "second" and
            // a single delete leaves the list empty.
            dataSet.DataAdd(data, new Machan_Components.AuthorClass { ID = "a", Name = "second" }, "me");

            Assert.Equal("second", dataSet.DataSearch_Author(data, "a").Name);
            Assert.Null(dataSet.DataSearch_Author(data, "b"));
            dataSet.DataDel(data, dataSet.DataSearch_Author(data, "a"));
            Assert.Empty(data.Data_Auth);
        }
    }
}
