/*
 * Drives the real program window against the talk service to check shared talks end to end:
 * invitations, joining, captions in both directions, closing, and pruning of stored talk URLs.
 * xUnit builds the test class anew for each test, so each test gets its own ControlMain and closes
 * it in Dispose, while the class fixture's service is shared. StartCommunication must run first,
 * because invitations are addressed to the sharing id it produces. InvitedTalk chains it with
 * another participant opening a talk and inviting that id, then checks invitations until the room
 * is listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalraNex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class SharedTalkProgramTests : IClassFixture<TalkServiceFixture>, IDisposable
    {
        private readonly TalkServiceFixture service;
        /// <summary>
        /// A field initializer, so a new program window opens for each test.
        /// </summary>
        private readonly RunningProgram program = new RunningProgram();
        private ControlMain Main { get { return program.Main; } }

        public SharedTalkProgramTests(TalkServiceFixture service)
        {
            this.service = service;
        }

        public void Dispose()
        {
            program.Dispose();
        }

        private string StartCommunication()
        {
            program.Click(Main, "mnu_CommStart");
            // Starting communication fills the static sharing id asynchronously; the wait ends
            // once it is non-empty, and that id is what other participants invite.
            WaitFor(() => !string.IsNullOrEmpty(Yukari_Comm_UDtalk.SharingUserData));
            return Yukari_Comm_UDtalk.SharingUserData;
        }

        private List<string> Rooms()
        {
            // The room list is read on the UI thread, and its items are expected to be
            // ConnectionInfo entries, shown by their Name.
            return program.Ui(() => Main.mnu_RoomList.Items.Cast<Yukari_Comm_UDtalk.ConnectionInfo>().Select(r => r.Name).ToList());
        }

        private (string User, string Talk, string Key, string Url) InvitedTalk(string name)
        {
            string myId = StartCommunication();
            var talk = service.OpenTalk(name);
            // The talk's owner (u) invites this program's sharing id (i), with an empty mt.
            service.Call("/push/invite/", new { u = talk.User, i = myId, mt = "" });
            program.Click(Main, "mnu_CheckInvitation");
            // The room appears under the name that was passed to OpenTalk.
            WaitFor(() => Rooms().Contains(name));
            return talk;
        }

        [Fact]
        public void InvitationPutsTheSharedTalkInTheRoomList()
        {
            InvitedTalk("Guest");
        }

        [Fact]
        public void JoinedSharedTalkCarriesCaptionsBothWaysUntilItCloses()
        {
            var talk = InvitedTalk("Speaker");
            program.Ui(() =>
            {
                // Selecting and clicking happen in one UI call, so the join handler sees the room
                // already selected.
                Main.mnu_RoomList.SelectedItem = Main.mnu_RoomList.Items.Cast<Yukari_Comm_UDtalk.ConnectionInfo>().First(r => r.Name == "Speaker");
                ((ToolStripItem)RunningProgram.Field(Main, "mnu_JoinRoom")).PerformClick();
            });
            program.WaitUntil(() => Main.YukariStatus.Text.Contains("QR接続をスタートしました"));

            // The guest's finalized utterance is pushed as JSON in mt, with an lgid made from g1_
            // and the talk id.
            service.Call("/push/wedgeMessage/", new
            {
                u = talk.User, t = talk.Talk, lgid = "g1_" + talk.Talk,
                mt = JsonConvert.SerializeObject(new { phase = "finalized", uniqueIdentifier = "guest", utteranceIdentifier = "g1", name = "Guest", text = "ゲストの発言" }),
            });
            program.WaitUntil(() => Main.CaptionView.Text.Contains("ゲストの発言"));

            program.Ui(() => Main.RollEditWnd.RollText1.Text = "共有への字幕");
            // The send handler is called directly, with a null sender and empty event arguments.
            program.Ui(() => Main.RollEditWnd.mnu_SendLine_Click(null, EventArgs.Empty));
            // Pulls the whole talk with l and c set to -1, then polls until some entry's mt JSON
            // carries the sent text.
            WaitFor(() => service.Call("/pull/talkMessage/", new { u = talk.User, t = talk.Talk, k = talk.Key, l = -1, c = -1 })["messages"][0]
                .Any(entry => (string)JObject.Parse((string)entry["mt"])["text"] == "共有への字幕"));

            // Closing the talk on the service side must show the disconnect status.
            service.Call("/push/closeTalk/", new { u = talk.User, t = talk.Talk, k = talk.Key });
            program.WaitUntil(() => Main.YukariStatus.Text.Contains("QR接続が切断されました。"));
        }

        [Fact]
        public void StoredTalksThatEndedLeaveTheList()
        {
            var open = service.OpenTalk("StillOpen");
            var ended = service.OpenTalk("Ended");
            service.Call("/push/closeTalk/", new { u = ended.User, t = ended.Talk, k = ended.Key });
            // UrlList is stored as a JSON object from room name to share URL, and it is written
            // before communication starts so that it is checked then.
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Machan"))
            {
                key.SetValue("UrlList", JsonConvert.SerializeObject(new Dictionary<string, string> { { "StillOpen", open.Url }, { "Ended", ended.Url } }));
            }

            try
            {
                StartCommunication();

                // Both parts are checked in the same poll, so the wait ends only when the open
                // talk is listed and the ended one is gone.
                WaitFor(() => Rooms().Contains("StillOpen") && !Rooms().Contains("Ended"));
            }
            finally
            {
                // The finally removes the stored list even when the wait fails; passing false
                // keeps DeleteValue from throwing if the value is already gone.
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Machan"))
                {
                    key.DeleteValue("UrlList", false);
                }
            }
        }
    }
}
