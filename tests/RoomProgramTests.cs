/*
 * Drives the running program against a TestRoom. The room announces itself over the network, and
 * the program starts communication and joins it. Each test then uses room.NextPhase to wait for a
 * command of a given phase from the program. The tests cover joining and the host's answer, and
 * captions from the caption window, the editor and the word list's function keys. They also cover
 * lines said in the room, leaving, commands not echoed back, utterance time stamps, and the phases
 * of another user's input. Every test gets a new program and room, disposed in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalraNex;
using Machan_CommonLib;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class RoomProgramTests : IClassFixture<TalkServiceFixture>, IDisposable
    {
        private readonly RunningProgram program = new RunningProgram();
        private readonly TestRoom room = new TestRoom();
        private ControlMain Main { get { return program.Main; } }

        public RoomProgramTests(TalkServiceFixture service)
        {
        }

        public void Dispose()
        {
            program.Dispose();
            room.Dispose();
        }

        private void StartAndJoin()
        {
            // The room is announced only after communication starts, and joining waits until the
            // room shows in the list.
            program.Click(Main, "mnu_CommStart");
            room.Announce("Hall");
            program.WaitUntil(() => Rooms().Any(r => r.Name == "Hall"));
            // Picking the room and joining in one go, as the list is refreshed by later answers.
            program.Ui(() =>
            {
                Main.mnu_RoomList.SelectedItem = Rooms().First(r => r.Name == "Hall");
                ((ToolStripItem)RunningProgram.Field(Main, "mnu_JoinRoom")).PerformClick();
            });
        }

        private IEnumerable<Yukari_Comm_UDtalk.ConnectionInfo> Rooms()
        {
            // ToList takes a copy, so callers enumerate a snapshot rather than the live item
            // collection.
            return Main.mnu_RoomList.Items.Cast<Yukari_Comm_UDtalk.ConnectionInfo>().ToList();
        }

        [Fact]
        public void StartedCommunicationListsTheAnnouncedRoom()
        {
            program.Click(Main, "mnu_CommStart");
            room.Announce("Hall");

            program.WaitUntil(() => Rooms().Any(r => r.Name == "Hall"));
        }

        [Fact]
        public void JoiningAnnouncesThisUserAndTheHostsAnswerConnectsIt()
        {
            // The author name box's text becomes the name in the connecting command.
            program.Ui(() => Main.Controls.Find("AuthorNameBox", true)[0].Text = "Captioner");

            StartAndJoin();

            var connecting = room.NextPhase("connecting");
            Assert.Equal("Captioner", connecting["name"]);
            Assert.Equal(Main.MyUserID, connecting["uniqueIdentifier"]);
            // The room's host answers as RoomHost does.
            room.Server.SendData(new Dictionary<string, object>
            {
                { "phase", "connected" }, { "uniqueIdentifier", "host-id" }, { "name", "Hall" }, { "appName", "roomhost" }, { "version", "1.0" },
            });
            // The status line shows the connected message only after the host's answer. The
            // program then sends its own connected phase with its user ID.
            program.WaitUntil(() => Main.YukariStatus.Text.Contains("接続しました"));
            Assert.Equal(Main.MyUserID, room.NextPhase("connected")["uniqueIdentifier"]);
        }

        [Fact]
        public void CaptionsFromTheCaptionWindowAndTheEditorReachTheRoom()
        {
            StartAndJoin();
            room.NextPhase("connecting");
            var caption = Main.CaptionWnd;
            program.Click(Main, "mnu_ShowCaption");
            program.Ui(() => caption.LoadOxk(CaptionWindowTests.Sample));

            // The first caption line goes out as a direct phase carrying the line's text.
            program.Click(caption, "mnu_SendLine");
            var sent = room.NextPhase("direct");
            Assert.Equal("はじめの字幕", sent["text"]);
            // The id a step back or the next send deletes the line by.
            Assert.Equal(sent["utteranceIdentifier"], program.Ui(() => RunningProgram.Field(caption, "SendingID")));

            program.Ui(() => Main.RollEditWnd.RollText1.Text = "読み上げる行\r\n次の行");
            // The handler is called directly with a null sender, and only the first line of the
            // editor text is sent.
            program.Ui(() => Main.RollEditWnd.mnu_SendLine_Click(null, EventArgs.Empty));
            Assert.Equal("読み上げる行", room.NextPhase("direct")["text"]);
        }

        [Fact]
        public void LinesSaidInTheRoomShowInTheCaptionViewAndTheHistoryTab()
        {
            StartAndJoin();
            room.NextPhase("connecting");

            room.Say("会場からの発言");

            // A line said in the room must reach both the caption view and the history text box
            // RollText4.
            program.WaitUntil(() => Main.CaptionView.Text.Contains("会場からの発言"));
            Assert.Contains("会場からの発言", program.Ui(() => Main.RollEditWnd.RollText4.Text));
        }

        [Fact]
        public void LeavingSaysDisconnectedAndStoppingEndsCommunication()
        {
            StartAndJoin();
            room.NextPhase("connecting");

            program.Click(Main, "mnu_ExitRoom");
            // Leaving sends disconnected with this user's ID. Stopping then sets the status to
            // communication off and clears Hall from the room list.
            Assert.Equal(Main.MyUserID, room.NextPhase("disconnected")["uniqueIdentifier"]);

            program.Click(Main, "mnu_CommStop");
            Assert.Contains("通信OFF", program.Ui(() => Main.YukariStatus.Text));
            Assert.DoesNotContain(program.Ui(() => Rooms()), r => r.Name == "Hall");
        }

        [Fact]
        public void CommandsFromTheNetworkAreNotSentBack()
        {
            StartAndJoin();
            room.NextPhase("connecting");
            // Builds a DIRECT command from this user. When fromNetwork is true, it is marked
            // ChainNG YES and carries "echo".
            Func<bool, JsonConverter> direct = fromNetwork =>
            {
                var command = new JsonConverter();
                command["Method"] = "INPUT";
                command["Mode"] = "DATA";
                command["Action"] = "DIRECT";
                command["SenderID"] = Main.MyUserID;
                command["MsgID"] = Guid.NewGuid().ToString();
                command["MsgTxt"] = fromNetwork ? "echo" : "own";
                command["CR"] = "RETURN";
                if (fromNetwork)
                {
                    command["ChainNG"] = "YES";
                }
                return command;
            };

            // The network-marked command goes first, so "own" arriving as the first direct phase
            // shows the echo never reached the room.
            Main.CommandRequest(direct(true), 1);
            Main.CommandRequest(direct(false), 1);

            Assert.Equal("own", room.NextPhase("direct")["text"]);
        }

        [Fact]
        public void ShiftAndCtrlFunctionKeysSendTheWordListsPhrases()
        {
            StartAndJoin();
            room.NextPhase("connecting");
            var words = Main.WordListWnd;
            program.Ui(() =>
            {
                words.WordList_Fkey.Rows[1].Cells["KeyValue1"].Value = "F2の言葉";
                words.WordList_Shift.Rows[1].Cells["KeyValue2"].Value = "Shift+F2の言葉";
                words.WordList_Ctrl.Rows[2].Cells["KeyValue3"].Value = "Ctrl+F3の言葉";
                words.WordList_Shift.Rows[9].Cells["KeyValue2"].Value = "Shift+F10の言葉";
            });
            // The key handler is private, so it is found by reflection and invoked through
            // program.Ui with RollText1 as the sender.
            var keyDown = typeof(Minovel_RollEditWnd).GetMethod("RollText1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<Keys> press = keys => program.Ui(() => keyDown.Invoke(Main.RollEditWnd, new object[] { Main.RollEditWnd.RollText1, new KeyEventArgs(keys) }));

            // Grid row n holds the phrase for key F(n+1). Shift+F2 reads the Shift grid's row 1,
            // Ctrl+F3 the Ctrl grid's row 2, and plain F2 the Fkey grid's row 1.
            press(Keys.Shift | Keys.F2);
            Assert.Equal("Shift+F2の言葉", room.NextPhase("direct")["text"]);
            press(Keys.Control | Keys.F3);
            Assert.Equal("Ctrl+F3の言葉", room.NextPhase("direct")["text"]);
            press(Keys.F2);
            Assert.Equal("F2の言葉", room.NextPhase("direct")["text"]);
            // Adding Alt to Shift+F10 still sends the Shift grid's row 9 phrase.
            press(Keys.Alt | Keys.Shift | Keys.F10);
            Assert.Equal("Shift+F10の言葉", room.NextPhase("direct")["text"]);
        }

        /// <summary>
        /// Sends an INPUT DATA command with the given action, sender, id and text, always with CR
        /// RETURN, straight to CommandRequest.
        /// </summary>
        private void Input(string action, string sender, string msgID, string text)
        {
            var command = new JsonConverter();
            command["Method"] = "INPUT";
            command["Mode"] = "DATA";
            command["Action"] = action;
            command["SenderID"] = sender;
            command["MsgID"] = msgID;
            command["MsgTxt"] = text;
            command["CR"] = "RETURN";
            Main.CommandRequest(command, 1);
        }

        [Fact]
        public void EachUtteranceGoesOutWithTheTimeOfItsOwnFirstCommand()
        {
            StartAndJoin();
            room.NextPhase("connecting");

            Input("DIRECT", Main.MyUserID, "first", "一つ目");
            double first = Convert.ToDouble(room.NextPhase("direct")["timeStamp"]);
            Input("DEL", Main.MyUserID, "first", "");
            // After the first utterance is deleted and 1.2 s pass, the second one's timestamp must
            // be at least 1 later, so it is not carried over from the first.
            System.Threading.Thread.Sleep(1200);
            Input("DIRECT", Main.MyUserID, "second", "二つ目");

            Assert.True(Convert.ToDouble(room.NextPhase("direct")["timeStamp"]) - first >= 1);
        }

        [Fact]
        public void AnotherUsersInputIsOpenedAndLockedOnItsFirstCommandOnly()
        {
            StartAndJoin();
            room.NextPhase("connecting");

            Input("DIRECT", Main.MyUserID, "own", "自分の発言");
            room.NextPhase("direct");
            // Two SET commands from another user share the MsgID "others". An own DIRECT follows
            // them and ends the collecting loop below.
            Input("SET", "other-user", "others", "入力");
            Input("SET", "other-user", "others", "入力中");
            Input("DIRECT", Main.MyUserID, "end", "終わり");

            var phases = new List<string>();
            // Reads room.Received directly, so every phase before the next direct is recorded, not
            // just one chosen phase.
            for (var command = Next(room.Received); (string)command["phase"] != "direct"; command = Next(room.Received))
            {
                phases.Add((string)command["phase"]);
                if ((string)command["phase"] == "locked")
                {
                    Assert.Equal("others", command["utteranceIdentifier"]);
                }
            }
            // created and locked appear once, for the first SET, while each SET gives its own
            // updated; locked carries the other user's MsgID.
            Assert.Equal(new[] { "segmented", "created", "locked", "updated", "updated" }, phases);
        }
    }
}
