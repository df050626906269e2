/*
 * Bridges the main window's JSON command stream and a UDTalk room connection in both directions.
 * Machan_Comm_Start runs a RoomTalkDetector that fills _connectionInfoList with hosts found on the
 * network. InvidateListUpdate fills _talkSharingInfoList from shared-talk URLs and saves that list
 * to the registry, and StatusChange merges both lists into the room menu. GoJoinRoom creates a
 * RoomTalkOperator for the chosen entry; from then on Machan_Comm_Recv turns outgoing INPUT,
 * CAPTION, REGIST and HEARTBEAT commands into utterance phases, while UDTalk_UtteranceMessage
 * turns incoming phases back into commands for MainWindow.CommandRequest. LockedList and
 * utteranceDateTimeList are shared by both directions and track who holds each utterance lock and
 * which time stamp each utterance carries.
 */
using Machan_CommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using UDTalk;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using UDTalk_NetworkLibrary;
using static Machan_CommonLib.Machan_Components;

namespace CalraNex
{
    /// <summary>
    /// Holds at most one RoomTalkDetector and one RoomTalkOperator at a time. Machan_Comm_Start
    /// stops the previous detector before creating a new one, and GoJoinRoom logs out the previous
    /// operator before creating the next.
    /// </summary>
    public class Yukari_Comm_UDtalk
    {
        /// <summary>
        /// The owning window. It supplies MyUserID, the author data and the UI controls updated
        /// here, and it receives every command built in this class through MainCommand_Invoke.
        /// </summary>
        private ControlMain MainWindow;

        /// <summary>
        /// Null while no room is joined. In that state Machan_Comm_Recv returns early for
        /// everything except the CONFIG invitation check, and Machan_Comm_Logout always leaves this
        /// field null.
        /// </summary>
        public RoomTalkOperator roomTalkOperator;
        private string uniqueIdentifier = "";
        /// <summary>
        /// Author ID of the command Machan_Comm_Recv is currently handling. It is taken from
        /// AuthorID, or from MainWindow.InputDataAuthorID when that key is absent, and is sent as
        /// the author of each utterance.
        /// </summary>
        private string currentuniqueIdentifier = "";
        /// <summary>
        /// MsgID of this user's utterance in progress; "" means there is none, and NEXT and DEL
        /// restore that value. The PRE/SET and FIN paths compare against it to decide whether an
        /// utterance still has to be opened with segmented and created.
        /// </summary>
        private string currentUtteranceIdentifier = "";
        public RoomTalkDetector roomTalkDetector;
        /// <summary>
        /// The entry chosen in GoJoinRoom. StatusChange writes its chStatus into this entry. It is
        /// cleared on logout and when the connection or sharing closes, after which later status
        /// text marks no entry.
        /// </summary>
        public ConnectionInfo _lastConnectionInfo;
        /// <summary>
        /// Makes the registry URL list load only on the first Machan_Comm_Start of this instance.
        /// </summary>
        private bool FirstInitial = true;
        public bool AllowSave = true;

        private bool ModuleActived = true;
        /// <summary>
        /// Set after the first connecting or connected phase has sent SendConnected and updated the
        /// UI. Logout and Stop reset it, so the next connection does this once again.
        /// </summary>
        private bool StatusAlreadyUpdated = false;    //2015.09.07

        //ロックしているUttelanceを記録しておく
        private Dictionary<string, string> LockedList = new Dictionary<string, string>();
        /// <summary>
        /// Maps an utterance key (usually a MsgID) to the time first used for it in
        /// Machan_Comm_Recv. Only Machan_Comm_Clear removes entries. Whether a key is already
        /// present also tells Machan_Comm_Recv whether the utterance is new.
        /// </summary>
        private Dictionary<string, DateTime> utteranceDateTimeList = new Dictionary<string, DateTime>();

        //リフレッシュを抑止する
        internal static class NativeMethods
        {
            /// <summary>
            /// Win32 message that turns a window's redrawing off when wParam is 0 and back on when
            /// wParam is 1.
            /// </summary>
            public const Int32 WM_SETREDRAW = 0x0B;

            /// <summary>
            /// HandleRef keeps the managed control reachable until the native SendMessage call
            /// returns.
            /// </summary>
            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            public extern static IntPtr SendMessage(HandleRef hWnd, Int32 msg,
                IntPtr wParam, IntPtr lParam);
        }
        /// <summary>
        /// Stops the control from repainting while many changes are made. It must be paired with
        /// EndUpdate, or the control keeps ignoring paint requests.
        /// </summary>
        public static void BeginUpdate(Control control)
        {
            NativeMethods.SendMessage(new HandleRef(control, control.Handle),
                NativeMethods.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }
        public static void EndUpdate(Control control)
        {
            NativeMethods.SendMessage(new HandleRef(control, control.Handle),
                NativeMethods.WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // Needed because changes made while redraw was off were never painted, and re-enabling
            // redraw alone does not repaint the control.
            control.Invalidate();
        }
        /// <summary>
        /// One entry of the room menu: either a host found by the detector or a shared-talk URL.
        /// Status stays "" unless StatusChange writes a chStatus into it, and DelList removes only
        /// entries whose Status is "". RawInfo holds the library's fields, such as name,
        /// addressString and portNo, or URL, talkId and userName.
        /// </summary>
        public class ConnectionInfo
        {
            public string DisplayName { get; set; }
            public string Name { get; set; }
            public string Status { get; set; }
            public string Url { get; set; }
            public Dictionary<string, object> RawInfo { get; set; }
        }
        /// <summary>
        /// Hosts from the detector, rebuilt on each OnHostsInfoReceived and cleared by
        /// Machan_Comm_Stop. StatusChange also uses this list as its lock object while it reads
        /// both lists for the menu.
        /// </summary>
        public List<ConnectionInfo> _connectionInfoList = new List<ConnectionInfo>();
        /// <summary>
        /// Shared-talk entries built from URLs by InvidateListUpdate. This list, keyed by Name, is
        /// what gets saved to the registry and reloaded on the first start.
        /// </summary>
        public List<ConnectionInfo> _talkSharingInfoList = new List<ConnectionInfo>();

        //SharingUserDataは、トークIDデータ。
        public static string SharingUserData = "";
        /// <summary>
        /// Must run before any connection is made. It sets the library's static Name and
        /// SharingUserInfo, and it stores Dispatcher.CurrentDispatcher, which is the dispatcher of
        /// whichever thread constructs this object.
        /// </summary>
        public Yukari_Comm_UDtalk(ControlMain tMainWindow , string tSharingUserData)
        {
            MainWindow = tMainWindow;
            UDTalk_NetworkLib.Name = "YUKARINATTE";
            UDTalk_NetworkLib.SharingUserInfo = tSharingUserData;
            SharingUserData = tSharingUserData;
            RoomTalkOperator.CurrentDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        }

        //モードの指定
        public enum ModeFlag
        {
            /// <summary>
            /// The values are compared with ==, not tested as bits. So Mode_Machan2015 (0x03)
            /// selects only its own protocol, even though it equals Mode_UDtalk | Mode_UDCast.
            /// </summary>
            Mode_UDtalk = 0x01
            , Mode_UDCast = 0x02
            , Mode_Machan2015 = 0x03
        }

        /// <summary>
        /// Restarts host discovery for the chosen protocol and refreshes the sharing user ID. On
        /// the first call it also seeds the shared-talk list from the registry. Detected hosts
        /// arrive later through OnHostsInfoReceived.
        /// </summary>
        public void Machan_Comm_Start(ModeFlag mode)
        {
            // The previous detector is stopped before the field is overwritten, because afterwards
            // there is no reference left to stop it with.
            if (roomTalkDetector != null)
            {
                roomTalkDetector.Stop();
            }
            StatusChange("通信準備開始", null);
            roomTalkDetector = new RoomTalkDetector();
            // A mode outside the enum sets no protocol, leaving whatever default RoomTalkDetector
            // has.
            if (mode == ModeFlag.Mode_UDCast)
            {
                roomTalkDetector.Protocol = "_udcast";
            }
            if (mode == ModeFlag.Mode_UDtalk)
            {
                roomTalkDetector.Protocol = "_roomtalk";
            }
            if (mode == ModeFlag.Mode_Machan2015)
            {
                roomTalkDetector.Protocol = "_machan";
            }
            // Attaching before Start means any hosts reported while Start runs still reach
            // OnHostsInfoReceived.
            roomTalkDetector.HostsInfoReceived += OnHostsInfoReceived;
            roomTalkDetector.Start(null);

            UDTalk_NetworkLib.SharingUserInfo = SharingUserData;
            // The callback copies back whatever SharingUserInfo the library holds after the
            // request, so the static SharingUserData follows the library's value.
            RoomTalkOperator.GetSharingUserId((string d) =>
            {
                MainWindow.Invoke(new MethodInvoker(delegate
                {
                }));
                SharingUserData = UDTalk_NetworkLib.SharingUserInfo;
            });

            //連絡先がない場合、初回時に前に使ったトーク公開URLを
            //受信先候補に入れる。
            if (FirstInitial)
            {
                // Cleared before the try, so a failed registry read is not retried on the next
                // start.
                FirstInitial = false;
                // Any exception in this block, whether from the registry, the parsing or the URL
                // lookups inside InvidateListUpdate, is swallowed. Start-up then continues with
                // whatever entries were added before the failure.
                try
                {
                    Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
                    string Mname = @"Software\Machan";
                    Microsoft.Win32.RegistryKey mkey = null;
                    try
                    {
                        // CreateSubKey opens the key and creates it when absent, so a first run
                        // reads the default empty text instead of failing on a missing key.
                        mkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Mname);
                        Command.Text = (string)mkey.GetValue("UrlList", "");
                        Command.DivideTransact_Message();
                    }
                    finally
                    {
                        if (mkey != null) mkey.Close();
                    }
                    //2015.09.07
                    SynchronizedCollection<String> Urllist = new SynchronizedCollection<string>();
                    // Only the saved URLs are used. Each entry's Name is rebuilt from the talk's
                    // userName in InvidateListUpdate.
                    foreach (string item in Command.Item.Values)
                    {
                        Urllist.Add(item);
                    }
                    InvidateListUpdate(Urllist);
                }
                catch
                {
                }
            }
            StatusChange("Ready to launch.", null);
        }

        //2015.09.07
        public void Machan_Module_MemoryStoreSave()
        {
            // With null, InvidateListUpdate skips the URL lookups. It only rewrites the registry
            // from the current list and runs the talk check on an empty ID set.
            InvidateListUpdate(null);
        }

        /// <summary>
        /// Ends both discovery and the room connection, then tells the main window, through a
        /// REGIST USER DISCONNECT command, that this user has left.
        /// </summary>
        public void Machan_Comm_Stop()
        {
            _connectionInfoList.Clear();
            if (roomTalkDetector != null)
            {
                roomTalkDetector.Stop();
            }
            Machan_Comm_Logout();
            Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
            // The DISCONNECT command names this user as both author and sender.
            Command["Method"] = "REGIST";
            Command["Target"] = "USER";
            Command["Mode"] = "DISCONNECT";
            Command["AuthorID"] = MainWindow.MyUserID;
            Command["SenderID"] = MainWindow.MyUserID;
            Command["ChainNG"] = "YES";
            MainCommand_Invoke(Command);
            // Cleared again after logout and the DISCONNECT command, so the status refresh that
            // follows shows only shared-talk entries.
            _connectionInfoList.Clear();
            StatusChange("通信OFF", null);
            StatusAlreadyUpdated = false;
        }

        /// <summary>
        /// Can be called with no operator. It always ends with roomTalkOperator and
        /// _lastConnectionInfo null and with the once-per-connection status flag reset.
        /// </summary>
        public void Machan_Comm_Logout()
        {
            if (roomTalkOperator != null)
            {
                // Detaching first means that, if Close raises OperatorClosed,
                // UDTalk_OperatorClosed and its disconnect status text do not run.
                roomTalkOperator.OperatorClosed -= UDTalk_OperatorClosed;
            }
            // Errors from Close are swallowed; the finally block clears the field either way.
            try
            {
                if (roomTalkOperator != null)
                {
                    roomTalkOperator.Close();
                }
                roomTalkOperator = null;
            }
            catch
            {
            }
            finally
            {
                roomTalkOperator = null;
            }
            // chStatus "" clears the status of the last entry before _lastConnectionInfo is
            // dropped below, so the menu no longer marks that entry.
            StatusChange("接続切断", "");
            StatusAlreadyUpdated = false;
            _lastConnectionInfo = null;
        }

        /// <summary>
        /// Forgets every lock and every utterance time stamp, and empties the operator's utterance
        /// and host collections when connected. After this, the next command for any MsgID is
        /// treated as a new utterance.
        /// </summary>
        public void Machan_Comm_Clear()
        {
            LockedList.Clear();
            utteranceDateTimeList.Clear();
            if (roomTalkOperator != null)
            {
                roomTalkOperator.UtteranceContainerList.Clear();
                roomTalkOperator.HostInfoList.Clear();
                roomTalkOperator.UtteranceIdentifierList.Clear();
                roomTalkOperator.UtteranceContainerDictionary.Clear();
            }
        }

        //メッセージポップアップ
        private void ShowMessage(string message)
        {
            // Shows text through a POPUP command. CheckInvitation receives this method as its
            // message callback.
            Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
            Command["Method"] = "POPUP";
            Command["MsgTxt"] = message;
            Command["ChainNG"] = "YES";
            MainCommand_Invoke(Command);
        }

        /// <summary>
        /// Translates one command from the main window into UDTalk traffic. CONFIG SHOW_INVITATE is
        /// handled even with no room joined; everything else needs roomTalkOperator. Each command
        /// first gets its author, sender and time stamp, then is dispatched on Method.
        /// </summary>
        public void Machan_Comm_Recv(Machan_CommonLib.JsonConverter Command)
        {
            if (MainWindow == null) return;
            string senderID = "";

            DateTime currentDateTime;

            string method = (string)Command["Method"];
            if (method == "CONFIG")
            {
                method = (string)Command["Mode"];
                // The invitation check reports its URLs to InvidateListUpdate, which adds them to
                // the shared-talk list and saves that list.
                if (method == "SHOW_INVITATE")
                {
                    //招待状況を確認
                    RoomTalkOperator.CheckInvitation(InvidateListUpdate, ShowMessage, true);
                }
            }

            // Every command other than the invitation check is dropped while no room is joined.
            if (roomTalkOperator == null) return;
            // Every command that gets this far clears PlaybackMode on the operator.
            roomTalkOperator.PlaybackMode = false;

            // AuthorID and SenderID fall back to the main window's current input author and to
            // this user's own ID.
            if (Command.ContainsKey("AuthorID"))
            {
                currentuniqueIdentifier = (string)Command["AuthorID"];
            }
            else
            {
                currentuniqueIdentifier = MainWindow.InputDataAuthorID;
            }
            if (Command.ContainsKey("SenderID"))
            {
                senderID = (string)Command["SenderID"];
            }
            else
            {
                senderID = MainWindow.MyUserID;
            }
            // Each utterance keeps the time stamp of its first command, so segmented, created,
            // updated and finalized all go out with the same time. The key is the command's MsgID,
            // or the current utterance for a command without one.
            string utteranceKey = (string)Command["MsgID"] ?? currentUtteranceIdentifier;
            bool isNewUtterance = !utteranceDateTimeList.ContainsKey(utteranceKey);
            if (!isNewUtterance)
            {
                // Example: SET m1 handled at 10:00:00 and FIN m1 at 10:00:05 both send the
                // 10:00:00 stamp, because m1's first time was stored.
                currentDateTime = utteranceDateTimeList[utteranceKey];
            }
            else
            {
                currentDateTime = DateTime.Now;
                utteranceDateTimeList.Add(utteranceKey, currentDateTime);
            }

            // Method is read again because the CONFIG branch above overwrote this local with Mode.
            method = (string)Command["Method"];

            switch (method)
            {
                // Only this user's own captions are sent. The text goes out as a caption_monitor
                // utterance, with oxk and next-caption fields when the command carries them. If
                // this user holds the lock, it is released and the method returns.
                case "CAPTION":
                    {
                        if ((string)Command["SenderID"] != MainWindow.MyUserID)
                        {
                            break;
                        }
                        currentUtteranceIdentifier = (string)Command["MsgID"];
                        // With oxk_next present, the oxk and MsgTxt_Next fields are read as well.
                        if(Command.ContainsKey("oxk_next"))
                        {
                            Dictionary<string, object> dic2 = new Dictionary<string, object>();
                            dic2["oxk"] = Command["oxk"].ToString();
                            dic2["oxk_data_next"] = Command["oxk_next"].ToString();
                            dic2["text_next"] = Command["MsgTxt_Next"].ToString();

                            roomTalkOperator.SendUtterance_ExtendCommand("caption_monitor", currentDateTime, Command["MsgTxt"].ToString(), senderID, currentuniqueIdentifier, currentUtteranceIdentifier, dic2, false);
                        }
                        else if (Command.ContainsKey("oxk"))
                        {
                            Dictionary<string, object> dic2 = new Dictionary<string, object>();
                            dic2["oxk"] = Command["oxk"].ToString();
                            roomTalkOperator.SendUtterance_ExtendCommand("caption_monitor", currentDateTime, Command["MsgTxt"].ToString(), senderID, currentuniqueIdentifier, currentUtteranceIdentifier, dic2, false);
                        }
                        else
                        {
                            roomTalkOperator.SendUtterance("caption_monitor", currentDateTime, (string)Command["MsgTxt"], senderID, currentuniqueIdentifier, currentUtteranceIdentifier);
                        }
                        if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, currentUtteranceIdentifier))
                        {
                            roomTalkOperator.UnlockUtterance(currentUtteranceIdentifier);
                            return;
                        }
                        break;
                    }
                // Forced LOCK and FIX control is handled first, then the DATA actions. A LOCK
                // command reaches the Mode check further down and stops there; FIX START returns
                // on its own.
                case "INPUT":
                    {
                        //2016.05.17
                        //強制Lockの制御
                        if ((string)Command["Mode"] == "LOCK")
                        {
                            switch ((string)Command["Action"])
                            {
                                case "ON":
                                    {
                                        // ON locks only when nobody holds the utterance, because
                                        // an empty ID asks UDTalk_IsUtteranceLock about any
                                        // holder.
                                        if (UDTalk_IsUtteranceLock("", (string)Command["MsgID"]) == false)
                                        {
                                            roomTalkOperator.LockUtterance((string)Command["MsgID"]);
                                        }
                                        break;
                                    }
                                case "OFF":
                                    {
                                        // OFF unlocks only a lock this user holds, so a lock held
                                        // by another user is not released here.
                                        if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, (string)Command["MsgID"]))
                                        {
                                            roomTalkOperator.UnlockUtterance((string)Command["MsgID"]);
                                        }
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }

                        //2016.05.17
                        //強制FIXの制御
                        if ((string)Command["Mode"] == "FIX")
                        {
                            //START以外は対象外
                            if ((string)Command["Action"] != "START")
                            {
                                break;
                            }

                            //ロックの制御
                            //新規にFIXの場合は、現発話をアンロックし
                            //相手の発話をロックする
                            //自分自身は常時ロックされているので無処理でOK

                            if (currentUtteranceIdentifier != "")
                            {
                                // Example: m1 is current and held by this user, and FIX START
                                // arrives for m2. m1 is unlocked, m2 becomes current, and m2 is
                                // locked unless its sender already holds it. A repeated FIX for m1
                                // leaves m1 locked.
                                if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, currentUtteranceIdentifier))
                                {
                                    if (currentUtteranceIdentifier != (string)Command["MsgID"])
                                    {
                                        roomTalkOperator.UnlockUtterance(currentUtteranceIdentifier);
                                    }
                                }
                            }

                            currentUtteranceIdentifier = (string)Command["MsgID"];
                            // When the sender already holds the lock, no new request is made.
                            // Instead, the LOCK ON status is sent to the main window again, with
                            // Result and Token both YES.
                            if (UDTalk_IsUtteranceLock((string)Command["SenderID"], currentUtteranceIdentifier) == false)
                            {
                                //多重の防御？かな。既にロックされていると空振り有難う
                                roomTalkOperator.LockUtterance((string)Command["MsgID"]);
                            }
                            else
                            {
                                //ステータスを強制的に更新
                                UDTalk_UtteranceLocked(null, (string)Command["SenderID"], (string)Command["MsgID"], true, true);
                            }
                            // Returning skips the DATA handling, so a FIX command never sends any
                            // text.
                            return;
                        }

                        // Only Mode DATA reaches the Action dispatch; LOCK and every other mode
                        // end here.
                        if ((string)Command["Method"] != "INPUT" || (string)Command["Mode"] != "DATA")
                        {
                            break;
                        }

                        switch ((string)Command["Action"])
                        {
                            // Sent as a raw command rather than an utterance. Time and Offset are
                            // passed as their string forms, next to the uniqueIdentifier field.
                            case "TIMER":
                                {
                                    Dictionary<string, object> dic = new Dictionary<string, object>()
                                        {
                                            {"uniqueIdentifier",uniqueIdentifier},
                                            {"command","Timer"},
                                            {"time",Command["Time"].ToString()},
                                            {"offset",Command["Offset"].ToString()},
                                        };
                                    roomTalkOperator.SendRawCommand(dic);

                                    break;
                                }
                            // Accepted and ignored.
                            case "PRESS":
                                {
                                    break;
                                }
                            // Sends the in-progress text. dic carries the carriage return, plus
                            // the editor name and input status when present. Each send gets its
                            // own copy of dic, so the sends never share one dictionary instance.
                            case "PRE":
                            case "SET":
                                {
                                    Command["MsgTxt"] = MainWindow.cls_Function.Convert_DispayString_NormalText((string)Command["MsgTxt"]);

                                    Dictionary<string, object> dic = new Dictionary<string, object>()
                                        {
                                            {"carriageReturn",(string)Command["CR"]}
                                        };
                                    if (Command.ContainsKey("Name"))
                                    {
                                        dic.Add("editorName", (string)Command["Name"]);
                                    }
                                    if (Command.Item.ContainsKey("InputStatus"))
                                    {
                                        dic.Add("inputStatus", (string)Command["InputStatus"]);
                                    }
                                    string addoxk = MainWindow.cls_Function.Convert_DispayString_NormalText((string)Command["MsgTxt"]);
                                    // The first SET or PRE for a new MsgID opens it with
                                    // segmented, then created, then takes its lock. Every call,
                                    // first or not, then sends updated. The current utterance
                                    // moves only for this user's own input, so another user's
                                    // utterance is opened on its first command only.
                                    if (currentUtteranceIdentifier != (string)Command["MsgID"] && (senderID == MainWindow.MyUserID || isNewUtterance))
                                    {
                                        // Example: m1 is current and this user sends SET m2. m2
                                        // becomes current and is opened and locked, then updated;
                                        // the next SET m2 only sends updated. Another user's SET
                                        // m5 opens m5 once, while current stays m1.
                                        if (senderID == MainWindow.MyUserID)
                                        {
                                            currentUtteranceIdentifier = (string)Command["MsgID"];
                                        }
                                        roomTalkOperator.SendUtterance_ExtendCommand("segmented", currentDateTime, "", senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                        roomTalkOperator.SendUtterance_ExtendCommand("created", currentDateTime, addoxk, senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                        roomTalkOperator.LockUtterance((string)Command["MsgID"]);
                                    }
                                    roomTalkOperator.SendUtterance_ExtendCommand("updated", currentDateTime, addoxk, senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                    break;
                                }
                            // Both actions end the utterance with finalized, which carries the
                            // morpheme text as extendResult. Other users' input is always
                            // finalized; this user's own input is finalized only when Locked is
                            // true.
                            case "FIN":
                            case "CANCEL":
                                {
                                    string addoxk = "";
                                    string addoxk2 = MainWindow.cls_Function.Convert_DispayString_NormalText((string)Command["MsgTxt"]);
                                    //OXK（掲示板とか）モードの場合は最後の保存だけで行くみたいだね;

                                    if (Command.ContainsKey("Morpheme"))
                                    {
                                        addoxk = (string)Command["Morpheme"];
                                    }
                                    if (((string)Command["SenderID"] != MainWindow.MyUserID) || (((bool)Command["Locked"]) && (((string)Command["SenderID"] == MainWindow.MyUserID))))
                                    {
                                        Dictionary<string, object> dic = new Dictionary<string, object>()
                                        {
                                            {"carriageReturn",(string)Command["CR"]}
                                        };
                                        if (Command.ContainsKey("Name"))
                                        {
                                            dic.Add("editorName", (string)Command["Name"]);
                                        }
                                        // If this user's utterance was never opened, for example
                                        // when FIN arrives without a SET first, segmented, created
                                        // and updated are sent before finalized, all with one time
                                        // stamp. extendResult is added after them, so only
                                        // finalized carries it.
                                        if ((string)Command["SenderID"] == MainWindow.MyUserID && currentUtteranceIdentifier != (string)Command["MsgID"])
                                        {
                                            currentUtteranceIdentifier = (string)Command["MsgID"];
                                            roomTalkOperator.SendUtterance_ExtendCommand("segmented", currentDateTime, "", senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                            roomTalkOperator.SendUtterance_ExtendCommand("created", currentDateTime, addoxk2, senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                            roomTalkOperator.SendUtterance_ExtendCommand("updated", currentDateTime, addoxk2, senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                        }
                                        dic.Add("extendResult", addoxk);
                                        roomTalkOperator.SendUtterance_ExtendCommand("finalized", currentDateTime, addoxk2, senderID, currentuniqueIdentifier, (string)Command["MsgID"], new Dictionary<string, object>(dic), false);
                                    }
                                    //Yukarinateキャンセル時の挙動対処

                                    //強制ロック防御
                                    if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, (string)Command["MsgID"]))
                                    {
                                        // Example: with UnlockRequest missing or true, the lock is
                                        // released. With false it stays, so externally controlled
                                        // input keeps its lock.
                                        if (Command.ContainsKey("UnlockRequest"))
                                        {
                                            //2016.05.12 : unlock要求を調べるねん。「外部制御時にロックしてほしくないので」
                                            if (!(bool)Command["UnlockRequest"])
                                            {
                                                break;
                                            }
                                        }
                                        roomTalkOperator.UnlockUtterance((string)Command["MsgID"]);
                                    }
                                    break;
                                }
                            // Sends finished text as a single direct phase, for this user's own
                            // input only. With oxk the oxk data is sent; otherwise the morpheme
                            // text goes as extendResult. The lock is then released if this user
                            // holds it.
                            case "DIRECT":
                                {
                                    string addoxk = "";
                                    string addoxk2 = MainWindow.cls_Function.Convert_DispayString_NormalText((string)Command["MsgTxt"]);
                                    if (Command.ContainsKey("Morpheme"))
                                    {
                                        addoxk = (string)Command["Morpheme"];
                                    }
                                    if ((string)Command["SenderID"] == MainWindow.MyUserID)
                                    {
                                        currentUtteranceIdentifier = (string)Command["MsgID"];
                                        if (Command.ContainsKey("oxk"))
                                        {
                                            Dictionary<string, object> dic = new Dictionary<string, object>()
                                            {
                                                {"carriageReturn",(string)Command["CR"]},
                                                {"oxk",Command["oxk"].ToString()}
                                            };
                                            roomTalkOperator.SendUtterance_ExtendCommand("direct", currentDateTime, addoxk2, senderID, currentuniqueIdentifier, (string)Command["MsgID"], dic, false);
                                        }
                                        else
                                        {
                                            Dictionary<string, object> dic = new Dictionary<string, object>()
                                            {
                                                {"carriageReturn",(string)Command["CR"]},
                                                {"extendResult",addoxk}
                                            };
                                            roomTalkOperator.SendUtterance_ExtendCommand("direct", currentDateTime, addoxk2, senderID, currentuniqueIdentifier, (string)Command["MsgID"], dic, false);
                                        }
                                        if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, currentUtteranceIdentifier))
                                        {
                                            roomTalkOperator.UnlockUtterance(currentUtteranceIdentifier);
                                        }
                                    }
                                    break;
                                }
                            // Sends the text as a direct utterance drawn in dark red. Another
                            // user's name is always sent; this user's own name is sent only while
                            // Locked is true.
                            case "SENDNAME":
                                {
                                    System.Windows.Media.Color color = System.Windows.Media.Colors.DarkRed;

                                    //送信元が自分以外はお知らせせねばならぬ。
                                    //送信元が自分自身の場合でも、ロックがされている状態のみお知らせ
                                    if ((string)Command["SenderID"] == MainWindow.MyUserID)
                                    {
                                        //ロックが入っていないなら要らぬよ
                                        if ((bool)Command["Locked"] == false)
                                        {
                                            break;
                                        }
                                    }
                                    Dictionary<string, object> dic = new Dictionary<string, object>()
                                    {
                                        {"carriageReturn","RETURN"}
                                    };
                                    // Each channel is scaled from 0–255 to 0–1 by dividing by 255.
                                    // DarkRed's bytes 139, 0 and 0 become about 0.545, 0 and 0,
                                    // and each is written with float.ToString.
                                    float R = color.R;
                                    float G = color.G;
                                    float B = color.B;
                                    R = R / 255;
                                    G = G / 255;
                                    B = B / 255;
                                    Dictionary<string, string> dic2 = new Dictionary<string, string>() {
                                        {"r",R.ToString()},
                                        {"g",G.ToString()},
                                        {"b",B.ToString()}
                                    };
                                    dic.Add("color", dic2);
                                    currentUtteranceIdentifier = (string)Command["MsgID"];
                                    roomTalkOperator.SendUtterance_ExtendCommand("direct", currentDateTime, (string)Command["MsgTxt"], senderID, currentuniqueIdentifier, currentUtteranceIdentifier, dic, false);
                                    if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, currentUtteranceIdentifier))
                                    {
                                        roomTalkOperator.UnlockUtterance(currentUtteranceIdentifier);
                                    }
                                    break;
                                }
                            // Ends the current utterance locally. The lock is released only if
                            // this user holds it and UnlockRequest is absent or true. Current is
                            // cleared either way, so the next SET opens a new utterance.
                            case "NEXT":
                                {
                                    if (UDTalk_IsUtteranceLock(MainWindow.MyUserID, (string)Command["MsgID"]))
                                    {
                                        if (!Command.ContainsKey("UnlockRequest") || (bool)Command["UnlockRequest"])
                                        {
                                            //2016.05.12 : 強制的ロックを解除できないことにしたよ。防御ね。Unlock要求が入っていない場合は
                                            //              ロックを解除したらあかんよ。運用ルールで防御したげる。
                                            roomTalkOperator.UnlockUtterance((string)Command["MsgID"]);
                                        }
                                    }
                                    currentUtteranceIdentifier = "";
                                    break;
                                }
                            case "DEL":
                                {
                                    // Sends removed under the same sender and Locked rule as FIN.
                                    // Current is cleared afterwards in every case.
                                    if ((string)Command["SenderID"] != MainWindow.MyUserID || ((bool)Command["Locked"]) && (((string)Command["SenderID"] == MainWindow.MyUserID)))
                                    {
                                        currentUtteranceIdentifier = (string)Command["MsgID"];

                                        roomTalkOperator.SendUtterance("removed", currentDateTime, (string)Command["MsgTxt"], senderID, currentuniqueIdentifier, currentUtteranceIdentifier);
                                    }
                                    currentUtteranceIdentifier = "";

                                    //ロックはデリート時に自動的に解除されるしフラグリストにも残さなくていい
                                    break;
                                }
                            case "MSG":
                                {
                                    // Forwards the whole command text as a text message to each
                                    // known author whose ToolName is Machan, empty or null, with
                                    // one send per author.
                                    foreach (AuthorClass NReply in MainWindow.MachanData.Data_Auth.Values.Where(p => (p.ToolName == "Machan" || p.ToolName == "" || p.ToolName == null)))
                                    {
                                        roomTalkOperator.SendTextMessage(Command.Text, NReply.ID);
                                    }
                                    break;
                                }

                        }
                        break;
                    }
                case "REGIST":
                    {
                        // Only JOIN and UPDATE for this user's own AuthorID matter. The operator
                        // takes the new AuthorName and announces itself again with SendConnecting.
                        switch ((string)Command["Mode"])
                        {
                            case "JOIN":
                            case "UPDATE":
                                {
                                    if ((string)Command["AuthorID"] == MainWindow.MyUserID)
                                    {
                                        roomTalkOperator.Name = (string)Command["AuthorName"];
                                        roomTalkOperator.SendConnecting();
                                    }
                                    break;
                                }
                        }
                        break;
                    }
                case "HEARTBEAT":
                    {
                        Dictionary<string, object> dic = new Dictionary<string, object>();
                        if (Command.ContainsKey("Name"))
                        {
                            dic.Add("editorName", (string)Command["Name"]);
                        }
                        // The whole command JSON is sent as the text of a msg.machan.hb utterance.
                        // On the receiving side, UDTalk_UtteranceMessage parses that text back
                        // into a command.
                        roomTalkOperator.SendUtterance("msg.machan.hb", currentDateTime, Command.Text, senderID, currentuniqueIdentifier, currentUtteranceIdentifier);
                        break;
                    }
            }
        }

        /// <summary>
        /// Adds an entry for each given URL, saves the shared-talk list to the registry, then asks
        /// the library which of the given talks still exist. With null, only the save and the check
        /// run.
        /// </summary>
        private void InvidateListUpdate(SynchronizedCollection<String> URLs)
        {
            SynchronizedCollection<String> talkIds = new SynchronizedCollection<string>();
            if (URLs != null)
            {
                lock (_talkSharingInfoList)
                {
                    //  渡されたURLは通信に使えるトークの全部。だけど
                    //  登録リストとして残せたらいいので、それぞれにつき、トーク番号を調べておく
                    foreach (String URL in URLs)
                    {
                        // Each URL is looked up synchronously. Its talkId is kept for the check
                        // below, and URL, addressString and port 80 are stored, so GoJoinRoom
                        // finds the URL key and takes the sharing branch.
                        Dictionary<string, object> RawInfo = RoomTalkOperator.GetSharingTalkInfoFromURL(URL);
                        talkIds.Add((string)RawInfo["talkId"]);	//  調査用リストにトーク番号を保存しておく
                        RawInfo["URL"] = URL;
                        RawInfo["addressString"] = URL;
                        RawInfo["portNo"] = 80;
                        ConnectionInfo con1 = new ConnectionInfo()
                        {
                            Name = RawInfo["userName"].ToString(),
                            DisplayName = RawInfo["userName"].ToString(),
                            Status = "",
                            Url = URL,
                            RawInfo = RawInfo
                        };
                        // Entries are appended without looking for an existing entry with the same
                        // URL, so a URL passed twice produces two entries.
                        _talkSharingInfoList.Add(con1);
                    }
                }
                StatusChange("接続先が更新されました", null);
            }

            //  調査するかどうかは登録された値で判断する
            Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
            // The registry value maps each entry's Name to its URL; Machan_Comm_Start reads back
            // only the URLs.
            foreach(ConnectionInfo item in _talkSharingInfoList.Where(p => (p != null)))
            {
                Command.Item[item.Name] = item.Url;
            }
            string Mname = @"Software\Machan";
            Microsoft.Win32.RegistryKey mkey = null;
            try
            {
                mkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Mname);
                mkey.SetValue("UrlList", Command);
            }
            finally
            {
                if (mkey != null) mkey.Close();
            }

            // The check covers only the IDs gathered above. Each reply whose r field is "0"
            // removes every shared entry with that talk ID through DelList, which keeps entries
            // whose Status is set. Looping over a copy lets DelList remove from the list during
            // the loop.
            RoomTalkOperator.GetCheckTalkIds(talkIds, (SynchronizedCollection<Dictionary<string, string>> d) =>
            {
                foreach (Dictionary<string, string> item in d)
                {
                    if (item["r"] == "0")
                    {
                        foreach (ConnectionInfo item2 in new List<ConnectionInfo>(_talkSharingInfoList) )
                        {
                            if ((string)item2.RawInfo["talkId"] == item["tid"])
                            {
                                DelList(item2);
                            }
                        }
                    }
                }
            });
        }

		//文字列を受け取ると
		private void UDTalk_UtteranceMessage(RoomTalkOperator op, Dictionary<string, object> Command)
        {
            // Handles one incoming message from the operator. It answers initialize with
            // SendConnecting, registers unknown senders as authors, and marks the connection as
            // established once. For other senders' messages, or for playback, it maps the phase to
            // a command for the main window.
            string uniquedIdentifier = Command.ContainsKey("uniqueIdentifier") ? (string)Command["uniqueIdentifier"] : "";
            string utteranceIdentifier = Command.ContainsKey("utteranceIdentifier") ? (string)Command["utteranceIdentifier"] : "";
            //2015.09.07
            string sendingUniqueIdentifier = Command.ContainsKey("sendingUniqueIdentifier") ? (string)Command["sendingUniqueIdentifier"] : "";
            string toUniqueIdentifier = Command.ContainsKey("toUniqueIdentifier") ? (string)Command["toUniqueIdentifier"] : "";

            string text = Command.ContainsKey("text") ? (string)Command["text"] : "";

            string phase = (string)Command["phase"];

            bool playbackdata = Command.ContainsKey("playbackData") ? (bool)Command["playbackData"] : false;

            bool DisableAPI = Command.ContainsKey("DisableAPI") ? (bool)Command["DisableAPI"] : false;

            // sendingUniqueIdentifier falls back to uniqueIdentifier, so a message carrying
            // neither is ignored below.
            if (sendingUniqueIdentifier == "")
            {
                sendingUniqueIdentifier = uniquedIdentifier;
            }
            // initialize is handled before the sender check and the self filter, so this reply is
            // sent even for this user's own message.
            if (phase == "initialize")
            {
                StatusChange("初期化中…", "");
                roomTalkOperator.SendConnecting();
                return;
            }
            if (sendingUniqueIdentifier == "")
            {
                return;
            }

            if (MainWindow == null)
            {
                return;
            }
            Machan_CommonLib.Machan_Components.AuthorClass author = MainWindow.cls_DS.DataSearch_Author(MainWindow.MachanData, uniquedIdentifier);

            if (Command != null)
            {
                // An unknown sender becomes a new author. ToolName is appName plus version, or ""
                // without them; for example A and 1 give A1. The name defaults to "unknow:1", in
                // which case the local identity is announced again. A REGIST USER JOIN with the
                // voice source then reaches the main window.
                if (author == null)
                {
                    author = new AuthorClass()
                    {
                        ID = uniquedIdentifier
                    };
                    if ((Command.ContainsKey("appName") == true) && ((Command.ContainsKey("version") == true)))
                    {
                        author.ToolName = (string)Command["appName"] + (string)Command["version"];
                    }
                    if (author.ToolName == null)
                    {
                        author.ToolName = "";
                    }
                    if (Command.ContainsKey("name"))
                    {
                        author.Name = (string)Command["name"];
                    }
                    else
                    {
                        author.Name = "unknow:1";
                        SettingUpdate(true);
                    }
                    author.CommType = ".tcp";
                    if (Command.ContainsKey("connectionTitle"))
                    {
                        author.Ch = (string)Command["connectionTitle"];
                    }
                    if (Command.ContainsKey("FowardingID"))
                    {
                        author.CommType = ".tcp.Remote";
                    }
                    MainWindow.cls_DS.DataAdd(MainWindow.MachanData, author, MainWindow.MyUserID);
                    string Mic;
                    // Example: microphone_type "1" becomes bluetooth, and a missing value gives
                    // "-1" and so none. Any other value, such as "3", is passed on unchanged.
                    Mic = Command.ContainsKey("microphone_type") ? (string)Command["microphone_type"] : "-1";
                    //0 : Internal 1 : Bluetooth 2 : Line 3 : Unknown
                    if (Mic == "-1")
                    {
                        Mic = "none";
                    }
                    if (Mic == "0")
                    {
                        Mic = "internal";
                    }
                    if (Mic == "1")
                    {
                        Mic = "bluetooth";
                    }
                    if (Mic == "2")
                    {
                        Mic = "line";
                    }

                    Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                    Command2["Method"] = "REGIST";
                    Command2["Target"] = "USER";
                    Command2["Mode"] = "JOIN";
                    Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                    Command2["AuthorID"] = uniquedIdentifier;
                    Command2["SenderID"] = uniquedIdentifier;
                    Command2["AuthorName"] = author.Name;
                    Command2["VoiceSource"] = Mic;
                    // VoiceStatus is set only when speaking is present.
                    if (Command.ContainsKey("speaking"))
                    {
                        Command2["VoiceStatus"] = (bool)Command["speaking"] ? "ON" : "OFF";
                    }
                    Command2["ChainNG"] = "YES";
                    MainCommand_Invoke(Command2);

                }
                else
                {
                    //2015.09.07
                    if (Command.ContainsKey("editorName"))
                    {
                        // A placeholder name, meaning one starting with "unknow:" or an empty one,
                        // is replaced by editorName; a real name is not overwritten here.
                        if((author.Name.IndexOf("unknow:")==0) || author.Name=="")
                        {
                        author.Name = (string)Command["editorName"];
                        MainWindow.cls_DS.DataAdd(MainWindow.MachanData, author, MainWindow.MyUserID);
                        SettingUpdate(true);
                        }
                    }
                }
            }
            // Runs once per connection. The first connecting or connected phase, from any sender
            // including this user, sends SendConnected and writes a status into the last entry.
            if (!StatusAlreadyUpdated)
            {
                if (phase == "connecting" || phase == "connected")
                {
                    roomTalkOperator.SendConnected();
                    StatusChange("接続しました", "接続中(入力)");
                    MainWindow.UDtalkMode.Text = "音声認識 接続ＯＫ";
                    StatusAlreadyUpdated = true;
                }
            }

            //自分のMsgはいらんツ
            if ((sendingUniqueIdentifier != MainWindow.MyUserID) || (playbackdata == true))
            {
                // Only other senders' messages, or any playback data, reach this switch, so this
                // user's own echoes are not turned back into commands.
                switch (phase)
                {
                    case "initialize":
                        break;
                    case "connecting":
                    case "connected":
                        {
                            // appName defaults to udtalk, so a sender without one keeps its
                            // microphone type. The author is stored again with this tool name, but
                            // AuthorName in the command comes from the author found or created
                            // above.
                            string toolName = (Command.ContainsKey("appName") == true) ? (string)Command["appName"] : "udtalk";
                            AuthorClass AU = new AuthorClass()
                            {
                                ID = uniquedIdentifier,
                                Name = (Command.ContainsKey("name") == true) ? (string)Command["name"] : "unknow:2",
                                IP = "",
                                ToolName = toolName
                            };

                            MainWindow.cls_DS.DataAdd(MainWindow.MachanData, AU, MainWindow.MyUserID);
                            string Mic;
                            Mic = Command.ContainsKey("microphone_type") ? (string)Command["microphone_type"] : "0";

                            //microphone typeはudtalkの時だけしっかり設定する。
                            //udtalk以外の場合は強制できないよ
                            if (((toolName.IndexOf("udtalk") < 0)) || (Command.ContainsKey("speaking") && (!Command.ContainsKey("speaking"))))
                            {
                                Mic = "-1";
                            }

                            //トーク開始時の時は0になるので極力正確に値変換
                            if (Mic == "-1")
                            {
                                Mic = "none";
                            }
                            //0 : Internal 1 : Bluetooth 2 : Line 3 : Unknown
                            if (Mic == "0")
                            {
                                Mic = "internal";
                            }
                            if (Mic == "1")
                            {
                                Mic = "bluetooth";
                            }
                            if (Mic == "2")
                            {
                                Mic = "line";
                            }

                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "REGIST";
                            Command2["Target"] = "USER";
                            // connecting registers with JOIN, connected with UPDATE.
                            if (phase == "connecting")
                            {
                                Command2["Mode"] = "JOIN";
                            }
                            else
                            {
                                Command2["Mode"] = "UPDATE";
                            }
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = uniquedIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["AuthorName"] = author.Name;
                            Command2["TName"] = toolName;
                            Command2["ChainNG"] = "YES";

                            Command2["VoiceSource"] = Mic;
                            if (Command.ContainsKey("speaking"))
                            {
                                Command2["VoiceStatus"] = (bool)Command["speaking"] ? "ON" : "OFF";
                            }
                            Command2["DisableAPI"] = DisableAPI;
                            MainCommand_Invoke(Command2);
                            break;
                        }
                    // A later change of microphone is sent as REGIST USER VOICE, using the same
                    // value mapping.
                    case "microphone_type":
                        {
                            string Mic;
                            Mic = Command.ContainsKey("type") ? (string)Command["type"] : "-1";
                            if (Mic == "-1")
                            {
                                Mic = "none";
                            }
                            //0 : Internal 1 : Bluetooth 2 : Line 3 : Unknown
                            if (Mic == "0")
                            {
                                Mic = "internal";
                            }
                            if (Mic == "1")
                            {
                                Mic = "bluetooth";
                            }
                            if (Mic == "2")
                            {
                                Mic = "line";
                            }
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "REGIST";
                            Command2["Target"] = "USER";
                            Command2["Mode"] = "VOICE";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = uniquedIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["VoiceSource"] = Mic;
                            Command2["DisableAPI"] = DisableAPI;
                            MainCommand_Invoke(Command2);
                            break;
                        }
                    case "disconnected":
                        {
                            // Removes the author and sends BYE only when the sender is a known
                            // author; a disconnect from an unknown sender is ignored.
                            if (MainWindow.cls_DS.DataSearch_Author(MainWindow.MachanData, uniquedIdentifier) == null)
                            {
                                break;
                            }
                            MainWindow.cls_DS.DataDel(MainWindow.MachanData, author);
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "REGIST";
                            Command2["Target"] = "USER";
                            Command2["Mode"] = "BYE";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = uniquedIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["ChainNG"] = "YES";
                            Command2["DisableAPI"] = DisableAPI;
                            MainCommand_Invoke(Command2);
                            break;
                        }
                    case "limit":
                        {
                            //2015.09.07 : 数字天国なので仕方無いねむ
                            int seconds = int.Parse(Command["seconds"].ToString());
                            break;
                        }
                    case "locked":
                        {
                            string lockedIdentifier = (string)Command["uniqueIdentifier"];
                            string Token = "";
                            if (Command.ContainsKey("token"))
                            {
                                Token = (string)Command["token"];
                            }
                            bool Result;
                            Result = (bool)Command["result"];

                            // Records the lock only when result is true, and always reports LOCK
                            // ON with that result. The lock is stored against the sending ID,
                            // which UDTalk_IsUtteranceLock later compares.
                            UDTalk_UtteranceLocked(op, sendingUniqueIdentifier, utteranceIdentifier, true, Result);
                            break;
                        }
                    case "unlocked":
                        {
                            string unlockedIdentifier = (string)Command["uniqueIdentifier"];
                            // Drops the lock record for this utterance and reports LOCK OFF to the
                            // main window.
                            UDTalk_UtteranceUnlocked(op, sendingUniqueIdentifier, utteranceIdentifier);
                            break;
                        }
                    case "speak_started":
                        {
                            // The start of speech is reported as VOICE STATUS ON for the author,
                            // with the sending ID as sender.
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "VOICE";
                            Command2["Mode"] = "STATUS";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = sendingUniqueIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["Result"] = "ON";
                            Command2["ChainNG"] = "YES";
                            Command2["DisableAPI"] = DisableAPI;
                            MainCommand_Invoke(Command2);
                            break;
                        }
                    case "speak_ended":
                        {
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "VOICE";
                            Command2["Mode"] = "STATUS";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = sendingUniqueIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["Result"] = "OFF";
                            Command2["ChainNG"] = "YES";
                            Command2["DisableAPI"] = DisableAPI;
                            MainCommand_Invoke(Command2);

                            // optionalData holds a JSON command text. After the OFF status is
                            // sent, the same converter is cleared, refilled from that text and
                            // sent as a second command.
                            if (Command.ContainsKey("optionalData"))
                            {
                                Command2.Clear();
                                Command2.Text = (string)Command["optionalData"];
                                Command2.DivideTransact_Message();
                                MainCommand_Invoke(Command2);
                            }
                            break;
                        }
                    case "direct":
                    case "created":
                    case "updated":
                    case "modified":
                    case "segmented":
                    case "finalized":
                    case "removed":
                    case "translated":
                        {
                            // Each text phase becomes an INPUT DATA command for its utterance.
                            // segmented gives NEXT; created, updated and modified give SET; direct
                            // and finalized give FIN; removed gives DEL; translated gives
                            // TRANSLATE. This mirrors the sends in Machan_Comm_Recv.
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "INPUT";
                            Command2["Mode"] = "DATA";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = sendingUniqueIdentifier;
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["MsgID"] = utteranceIdentifier;
                            //2024.04.22 : 固有仕様に対応
                            Command2["DisableAPI"] = DisableAPI;
                            Command2["PlaybackData"] = playbackdata;
                            // With carriageReturn present, an empty or CRLF text becomes CR ""
                            // with MsgTxt CRLF, and any other text copies CR. Without
                            // carriageReturn, CR defaults to RETURN.
                            if (Command.ContainsKey("carriageReturn"))
                            {
                                if (text == "" || text == "\r\n")
                                {
                                    Command2["CR"] = "";
                                    Command2["MsgTxt"] = "\r\n";
                                }
                                else 
                                {
                                    Command2["CR"] = Command["carriageReturn"];
                                    Command2["MsgTxt"] = text;
                                }
                            }
                            else
                            {
                                Command2["CR"] = "RETURN";
                                Command2["MsgTxt"] = text;
                            }
                            Command2["ChainNG"] = "YES";
                            if (Command.ContainsKey("extendResult"))
                            {
                                Command2["Morpheme"] = Command["extendResult"];
                            }
                            // oxk carries JSON. When it has a Text field, that HTML is turned into
                            // plain text and replaces MsgTxt.
                            if (Command.ContainsKey("oxk"))
                            {
                                Command2["oxk"] = Command["oxk"];
                                Machan_CommonLib.JsonConverter Command3 = new Machan_CommonLib.JsonConverter();
                                Command3.Text = (string)Command["oxk"];
                                Command3.DivideTransact_Message();
                                if (Command3.ContainsKey("Text"))
                                {
                                    Command2["MsgTxt"] = UDTalk.OxkConverter.makeHTMLtoText((string)Command3["Text"]);
                                }
                            }
                            if (Command.ContainsKey("inputStatus"))
                            {
                                Command2["InputStatus"] = Command["inputStatus"];
                            }

                            if (Command.ContainsKey("editorName"))
                            {
                                Command2["Name"] = Command["editorName"];
                            }

                            switch ((string)Command["phase"])
                            {
                                // NEXT is built but not sent, so segmented produces no command for
                                // the main window.
                                case "segmented":
                                    {
                                        Command2["Action"] = "NEXT";
                                        break;
                                    }
                                case "created":
                                case "updated":
                                case "modified":
                                    {
                                        Command2["Action"] = "SET";
                                        MainCommand_Invoke(Command2);
                                        break;
                                    }
                                case "direct":
                                case "finalized":
                                    {
                                        Command2["Action"] = "FIN";
                                        MainCommand_Invoke(Command2);
                                        break;
                                    }

                                case "removed":
                                    {
                                        Command2["Action"] = "DEL";
                                        MainCommand_Invoke(Command2);
                                        break;
                                    }
                                case "translated":
                                    {
                                        Command2["Action"] = "TRANSLATE";
                                        Command2["Langage"] = Command["translateTo"];
                                        // Translations are filed under the group ID plus ":0"; for
                                        // example, group g7 gives MsgID g7:0.
                                        Command2["MsgID"] = Command["utteranceGroupIdentifier"] + ":0";
                                        MainCommand_Invoke(Command2);
                                        break;
                                    }
                                default:
                                    break;
                            }
                            break;
                        }
                    case "msg.machan.workerchat":
                    case "msg.machan.alert":
                    case "msg.machan.effect":
                    case "msg.machan.roll":
                    case "msg.machan.hb":
                        {
                            // These phases carry a whole JSON command as text, the way HEARTBEAT
                            // sends it. The text is parsed and passed on with Time replaced by the
                            // local time.
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2.Text = text;
                            Command2.DivideTransact_Message();
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["ChainNG"] = "YES";
                            MainCommand_Invoke(Command2);
                            break;
                        }

                    case "message":
                        {
                            string mes;
                            mes = Command.ContainsKey("message") ? (string)Command["message"] : "";
                            // Delivered only when the message is addressed to nobody or to this
                            // user.
                            if (toUniqueIdentifier == "" || toUniqueIdentifier == MainWindow.MyUserID)
                            {
                                Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                                Command2.Text = mes;
                                Command2.DivideTransact_Message();
                                Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                                Command2["ChainNG"] = "YES";
                                MainCommand_Invoke(Command2);
                            }
                            break;
                        }

                    case "caption_send":
                        {
                            // Becomes a CAPTION command. sendType is upper-cased and defaults to
                            // SEND, and targetUser defaults to ALL; for example, sendType stop
                            // gives Mode STOP.
                            Machan_CommonLib.JsonConverter Command2 = new Machan_CommonLib.JsonConverter();
                            Command2["Method"] = "CAPTION";
                            string mode = Command.ContainsKey("sendType") ? (string)Command["sendType"] : "SEND";
                            Command2["Mode"] = mode.ToUpper();
                            Command2["Time"] = ConvertToUnixTimestamp(System.DateTime.Now);
                            Command2["Target"] = Command.ContainsKey("targetUser") ? (string)Command["targetUser"] : "ALL";
                            Command2["AuthorID"] = uniquedIdentifier;
                            Command2["SenderID"] = sendingUniqueIdentifier;
                            Command2["ChainNG"] = "YES";

                            MainCommand_Invoke(Command2);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Marks the UI as disconnected and logs the request before Machan_Comm_Logout closes the
        /// operator.
        /// </summary>
        public void UDTalk_ExitRoom()
        {
            if (MainWindow == null) return;
            MainWindow.UDtalkMode.Text = "音声認識切断";
            StatusChange("通信切断", "");
            MainWindow.cls_Function.LogRecoder("UDtalk.RoomJoin", "DEBUG", "切断", "通信切断リクエスト開始", null);
            Machan_Comm_Logout();
        }

        /// <summary>
        /// Callback for the result of StartSharing. true marks the entry and the UI as connecting;
        /// false marks them as failed, because the sharing has ended.
        /// </summary>
        private void UDTalk_StartSharing(bool result)
        {
            if (result)
            {
                MainWindow.UDtalkMode.Text = "音声認識 接続中";
                StatusChange("QR接続をスタートしました", "接続(入力)");
                return;
            }
            else
            {
                MainWindow.UDtalkMode.Text = "音声認識切断";
                StatusChange("QR接続NG。トーク公開が終了しています","×");
            }
        }

        private void UDtalk_CloseSharing()
        {
            // Sharing closed: the UI is marked disconnected, and _lastConnectionInfo is dropped
            // after its status is cleared.
            MainWindow.UDtalkMode.Text = "音声認識切断";
            StatusChange("QR接続が切断されました。", "");
            _lastConnectionInfo = null;
        }

        private void UDTalk_OperatorClosed(RoomTalkOperator client)
        {
            // Clears the last entry's status before dropping _lastConnectionInfo, so the menu
            // stops marking that entry.
            MainWindow.UDtalkMode.Text = "音声認識切断";
            StatusChange("通信が切断されました。", "");
            _lastConnectionInfo = null;
        }

        private void UDTalk_UtteranceRemove(RoomTalkOperator client, UtteranceContainer utteranceContainer)
        {
        }

        /// <summary>
        /// Rebuilds the detected-host list from the detector's reply, across all groups the
        /// dictionary holds. A null reply leaves the list empty.
        /// </summary>
        private void OnHostsInfoReceived(RoomTalkDetector op, Dictionary<string, SynchronizedCollection<Dictionary<string, object>>> receivedHostInfoDictionary)
        {
            _connectionInfoList.Clear();
            lock (_connectionInfoList)
            {
                if (receivedHostInfoDictionary != null)
                {
                    foreach (KeyValuePair<string, SynchronizedCollection<Dictionary<string, object>>> pair in receivedHostInfoDictionary)
                    {
                        foreach (Dictionary<string, object> data in pair.Value)
                        {
                            // DisplayName joins name and address with a newline and serves as the
                            // menu's value. It is also how the last connection is recognized
                            // across refreshes, since every refresh builds new objects.
                            ConnectionInfo con = new ConnectionInfo() {
                                DisplayName = data["name"] + "\n" + data["addressString"],
                                RawInfo = data,
                                Name = (string)data["name"],
                                Status = "" };
                            if (_lastConnectionInfo != null)
                            {
                                if (_lastConnectionInfo.DisplayName == con.DisplayName)
                                {
                                    // The last connection's status is copied to the new entry with
                                    // the same DisplayName; every other entry starts with "".
                                    con.Status = _lastConnectionInfo.Status;
                                }
                                else
                                {
                                    con.Status = "";
                                }
                            }
                            else
                            {
                                con.Status = "";
                            }
                            _connectionInfoList.Add(con);
                        }
                    }
                }
            }
            StatusChange("接続先が更新されました", null);
        }

        private void UDTalk_UtteranceLocked(RoomTalkOperator op, string uniquedIdentifier, string utteranceIdentifier, bool isCurrentToken, bool result)
        {
            // Called for locked phases and from the FIX path. It stores the locker only when
            // result is true, then always reports LOCK ON with Result YES or NO; AuthorID is left
            // empty.
            if (result == true)
            {
                LockedList[utteranceIdentifier] = uniquedIdentifier;
            }

            Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
            Command["Method"] = "INPUT";
            Command["Mode"] = "LOCK";
            Command["Action"] = "ON";
            Command["AuthorID"] = "";
            Command["SenderID"] = uniquedIdentifier;
            Command["MsgID"] = utteranceIdentifier;
            Command["CR"] = "RETURN";
            Command["MsgTxt"] = "";
            Command["ChainNG"] = "YES";
            Command["Result"] = result ? "YES" : "NO";

            //ロックしているユーザと、ローカル内でロックしている対象データと、
            //ロックしてもらっているユーザが一致しているかどうか。
            Command["Token"] = isCurrentToken ? "YES" : "NO";
            MainCommand_Invoke(Command);
        }
        private void UDTalk_UtteranceUnlocked(RoomTalkOperator op, string uniquedIdentifier, string utteranceIdentifier)
        {
            // Removing the record first means UDTalk_IsUtteranceLock reports the utterance as free
            // once OFF is sent.
            if (LockedList.ContainsKey(utteranceIdentifier) == true)
            {
                LockedList.Remove(utteranceIdentifier);
            }

            Machan_CommonLib.JsonConverter Command = new Machan_CommonLib.JsonConverter();
            Command["Method"] = "INPUT";
            Command["Mode"] = "LOCK";
            Command["Action"] = "OFF";
            Command["AuthorID"] = "";
            Command["SenderID"] = uniquedIdentifier;
            Command["MsgID"] = utteranceIdentifier;
            Command["CR"] = "RETURN";
            Command["MsgTxt"] = "";
            Command["ChainNG"] = "YES";
            MainCommand_Invoke(Command);
        }

        /// <summary>
        /// LockedList maps an utterance ID to the ID that locked it. An empty uniquedIdentifier
        /// asks whether anyone holds the lock; any other ID asks whether that ID holds it. Example:
        /// with m1 locked by A, ("", m1) and (A, m1) are true, while (B, m1) and (A, m2) are false.
        /// </summary>
        private bool UDTalk_IsUtteranceLock(string uniquedIdentifier, string utteranceIdentifier)
        {
            if (LockedList.ContainsKey(utteranceIdentifier) == true)
            {
                //自分自身のロックチェックを行う場合
                if (uniquedIdentifier == "")
                {
                    return (true);
                }
                //他通信者のロックチェックを行う場合
                else
                {
                    if (LockedList[utteranceIdentifier] == uniquedIdentifier)
                    {
                        return (true);
                    }
                }
            }
            return (false);
        }


        /// <summary>
        /// Pushes this user's ID and name into the operator and sets the library's static appName,
        /// numberTag U and black balloon color. With Send, it announces the identity again. It does
        /// nothing while no operator exists.
        /// </summary>
        public void SettingUpdate(bool Send)
        {
            if (roomTalkOperator != null)
            {
                roomTalkOperator.uniqueIdentifier = MainWindow.MyUserID;
                roomTalkOperator.Name = MainWindow.AuthorName;
                RoomTalkOperator.balloonColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
                RoomTalkOperator.appName = "Machan";
                RoomTalkOperator.numberTag = "U";
                if (Send)
                {
                    roomTalkOperator.SendConnecting();
                }
            }
        }

        /// <summary>
        /// Replaces any current connection with a new operator for the chosen entry. Entries with a
        /// URL key go through StartSharing with its two callbacks; all others connect directly
        /// using addressString and portNo.
        /// </summary>
        public void GoJoinRoom(ConnectionInfo tConnectionInfo)
        {
            if (MainWindow == null) return;
            try
            {
                Machan_Comm_Logout();
            }
            catch(Exception ex)
            {
                StatusChange("切断に失敗：" + ex.Message, "");
                MainWindow.UDtalkMode.Text = "音声認識切断";
            }
            roomTalkOperator = new RoomTalkOperator();
            SettingUpdate(false);
            //2016.09.09 : 自分のデバイスで「字幕を送信」したら、貸してる人にはだれから送信されたか識別つかないから下の行追記したにゃ。
            RoomTalkOperator.numberTag = "K";
            // This assignment follows SettingUpdate(false), which set numberTag to U just before.
            RoomTalkOperator.appName = "Machan";
            AllowSave = true;

            // Fresh collections, so nothing from a previous room carries over into this one.
            roomTalkOperator.UtteranceContainerList = new SynchronizedCollection<UtteranceContainer>();
            roomTalkOperator.HostInfoList = new SynchronizedCollection<HostInfo>();
            roomTalkOperator.UtteranceIdentifierList = new SynchronizedCollection<string>();
            roomTalkOperator.UtteranceContainerDictionary = new Dictionary<string, UtteranceContainer>();

            roomTalkOperator.UtteranceMessage += UDTalk_UtteranceMessage;
            roomTalkOperator.UtteranceRemoved += UDTalk_UtteranceRemove;
            roomTalkOperator.OperatorClosed += UDTalk_OperatorClosed;

            // Set before connecting, so the status calls below and in the callbacks write into
            // this entry.
            _lastConnectionInfo = tConnectionInfo;
            if (tConnectionInfo.RawInfo.ContainsKey("URL"))
            {
                StatusChange("QR接続をしています・・・ : " + tConnectionInfo.Name , ">接続<");
                try {
                    MainWindow.UDtalkMode.Text = "音声認識接続中";
                    roomTalkOperator.StartSharing(tConnectionInfo.RawInfo, UDTalk_StartSharing , UDtalk_CloseSharing);
                }
                catch (Exception ex)
                {
                    StatusChange("接続に失敗：" + ex.Message, "");
                    MainWindow.UDtalkMode.Text = "音声認識切断";
                    MainWindow.cls_Function.LogRecoder("UDtalk.GoJoinRoom", "DEBUG", "接続エラー", "接続に失敗：" + ex.Message, null);
                    // A failed StartSharing closes the new operator again through logout.
                    Machan_Comm_Logout();
                }
            }
            else
            {
                StatusChange("直接接続をしています・・・ :" + tConnectionInfo.Name , ">接続<");
                try
                {
                    int portNo;
                    // portNo is read as a string; a value that does not parse leaves portNo at 0.
                    // For example, "8080" gives 8080.
                    int.TryParse((string)tConnectionInfo.RawInfo["portNo"], out portNo);
                    MainWindow.UDtalkMode.Text = "音声認識接続中";
                    roomTalkOperator.ConnectWithName((string)tConnectionInfo.RawInfo["addressString"], portNo, tConnectionInfo.Name);
                }
                catch (Exception ex)
                {
                    MainWindow.UDtalkMode.Text = "音声認識切断";
                    StatusChange("接続に失敗：" + ex.Message, "");
                    MainWindow.cls_Function.LogRecoder("UDtalk.GoJoinRoom", "DEBUG", "接続エラー", ex.Message + ex.StackTrace, ex);
                }
            }
        }

        /// <summary>
        /// Removes a shared-talk entry only when it is in the list and its Status is "". The entry
        /// of the current connection, marked by StatusChange, therefore stays.
        /// </summary>
        public void DelList(ConnectionInfo tConnectionInfo)
        {
            //必要な情報が揃ってるので倒せるならここで片付けましょう
            if (_talkSharingInfoList.Contains(tConnectionInfo) && (tConnectionInfo.Status == ""))
            {
                _talkSharingInfoList.Remove(tConnectionInfo);
                StatusChange("リストを更新しました", "");
            }
        }
        /// <summary>
        /// Shows Stat as name=&gt;Stat and rebuilds the room menu from both lists. A non-null
        /// chStatus is also written into the last connection's entry, which moves to the end of
        /// each list holding it; null leaves all statuses alone. Any exception is swallowed.
        /// </summary>
        public void StatusChange(string Stat, string chStatus)
        {
            try
            {
                if (_lastConnectionInfo != null && chStatus != null)
                {
                    lock (_connectionInfoList)
                    {
                        if (_connectionInfoList.Contains(_lastConnectionInfo))
                        {
                            _connectionInfoList.Remove(_lastConnectionInfo);
                            _lastConnectionInfo.Status = chStatus;
                            _connectionInfoList.Add(_lastConnectionInfo);
                        }
                    }

                    lock (_talkSharingInfoList)
                    {
                        if (_talkSharingInfoList.Contains(_lastConnectionInfo))
                        {
                            _talkSharingInfoList.Remove(_lastConnectionInfo);
                            _lastConnectionInfo.Status = chStatus;
                            _talkSharingInfoList.Add(_lastConnectionInfo);
                        }
                    }
                }
                if (!MainWindow.IsDisposed)
                {
                    // Invoke runs the UI work on the window's thread and waits for it to finish.
                    // The menu list holds detected hosts first, then shared talks, each object
                    // once.
                    MainWindow?.Invoke((Action)(() =>
                    {
                        List<ConnectionInfo> roomList = new List<ConnectionInfo>();
                        MainWindow.YukariStatus.Text = _lastConnectionInfo?.Name + "=>" + Stat;
                        lock (_connectionInfoList)
                        {
                            foreach (ConnectionInfo tmp in _connectionInfoList)
                            {
                                if (!roomList.Contains(tmp))
                                {
                                    roomList.Add(tmp);
                                }
                            }

                            foreach (ConnectionInfo tmp in _talkSharingInfoList)
                            {
                                if (!roomList.Contains(tmp))
                                {
                                    roomList.Add(tmp);
                                }
                            }
                        }
                        MainWindow.mnu_RoomList.DataSource = roomList;
                        // Name is the text shown, and DisplayName is the item's value.
                        MainWindow.mnu_RoomList.DisplayMember = "Name";
                        MainWindow.mnu_RoomList.ValueMember = "DisplayName";
                        if (roomList.Contains(_lastConnectionInfo))
                        {
                            MainWindow.mnu_RoomList.SelectedItem = _lastConnectionInfo;
                        }
                    }));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Every command built in this class goes to the main window's CommandRequest, always with
        /// the same second argument, 1.
        /// </summary>
        private void MainCommand_Invoke(Machan_CommonLib.JsonConverter Command)
        {
            MainWindow.CommandRequest(Command, 1);
        }
    }
}
