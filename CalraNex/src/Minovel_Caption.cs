/*
 * Plays a list of timed caption rows and sends them, one command at a time, to the main window.
 * LoadOxk reads a project file into dataSet_Oxk and turns each SubLineData row into a row of the
 * SSCData table in dataSet1, which the ProjectData grid shows; LoadPackage refills that table
 * straight from a saved package. While playing, TimeUpdate_Tick works out the playback time from
 * the wall clock, StartRealTime and OffsetTime, sends the current row when its start is reached,
 * and clears it and moves the cursor on when its end passes. The menu commands send, blank, scroll
 * or step back through rows by hand, and every command goes out through MainCommand_Invoke.
 * SendedFlag and SendingID are shared by all these paths: they record whether the current caption
 * is out and under which MsgID, so that a later DEL or blank can follow it. After a load,
 * MakeHTMLData_Tick renders one row per tick into a preview image and finally swaps the text
 * column for the image column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Minovel_CommonLib;



namespace CalraNex
{
    /// <summary>
    /// Closing by the user only hides the form, so a single instance keeps its loaded rows,
    /// playback state and display settings for as long as the main window holds it.
    /// </summary>
    public class Minovel_Caption : Form
    {
        /// <summary>
        /// True while the current row's caption has been sent and not yet cleared. TimeUpdate_Tick
        /// sends a row only while this is false and runs its clear step only while it is true, so
        /// each row is sent once inside its window and cleared once when its end passes. Stop, the
        /// clear step and the manual commands reset or set it.
        /// </summary>
        private bool SendedFlag = false;
        /// <summary>
        /// Font used for the grid cells and passed as the point size to the image renderer. It
        /// starts as the form's font so Setting_Save has a value even if Setting_Load never ran.
        /// </summary>
        private Font i_Font = null;
        
        /// <summary>
        /// Whole seconds of playback time last reported in a TIMER message. A TIMER goes out only
        /// when (int)time.TotalSeconds differs from this, about once a second. Because the cast
        /// truncates toward zero, both 0.5 s and -0.5 s give 0, so starting from zero the first
        /// TIMER is sent at 1.0 s.
        /// </summary>
        private int SendedTime = 0;
        /// <summary>
        /// Index of the next row MakeHTMLData_Tick renders. LoadOxk and a confirmed font change
        /// reset it to 0 to render every row again.
        /// </summary>
        private int makeImagePos = 0;
        /// <summary>
        /// HTML template read by LoadOxk from subtitle.html under MainWindow.OxkRoot_Path and
        /// handed to every image render; it is an empty string when the file cannot be read.
        /// </summary>
        private string BaseHTMLData;
        /// <summary>
        /// Guard for ProjectData_CellEnter, so a cursor move raised while a MONITOR is being built
        /// does not start another one.
        /// </summary>
        private bool NowCursorUpdating = false;

        /// <summary>
        /// Indexes into ProjectData.Columns, not into the data table. They match the order in which
        /// the grid columns are added (0 ID, 1 StartTime, 2 EndTime, 3 Text, 4 Enabled, 5 msgType,
        /// 6 Wave, 7 oxk_data, 8 SendImage, 9 JumpTag, 10 Comment); reordering the grid columns
        /// without changing these values makes every cell read below pick the wrong column.
        /// </summary>
        private enum MainWndTag : int
        {
            md_TimeSt = 1,
            md_TimeEd = 2,
            md_Text = 3,
            md_Data = 7,
            md_Image = 8,
        }
        
        /// <summary>
        /// Set to false after LoadOxk has read a project file.
        /// </summary>
        public bool AllowDataSave = true;
        
        /// <summary>
        /// MsgID of the last DIRECT caption sent. A DEL sent later carries the same id so the
        /// receiver can match it to that caption; stop resets it to empty, and TIMER messages carry
        /// whatever value it has.
        /// </summary>
        private string SendingID = "";
        private Color i_BackColor = Color.White;
        private Color i_ForeColor = Color.Black;
        /// <summary>
        /// Supplies the user and author ids, the template folder, the logger and CommandRequest;
        /// every send and the image renderer dereference it, so the constructor must get a non-null
        /// window.
        /// </summary>
        private readonly ControlMain MainWindow;

        /// <summary>
        /// Wall-clock time of day, without date, at which playback last started; TimeUpdate_Tick
        /// measures elapsed time from it.
        /// </summary>
        private TimeSpan StartRealTime;
        /// <summary>
        /// Playback position at StartRealTime. Playback time is now minus StartRealTime plus this
        /// offset; for example started at 10:00:00.000 with offset 00:01:30.500, the time at
        /// 10:00:10.000 is 00:01:40.500.
        /// </summary>
        private TimeSpan OffsetTime;

        private IContainer components;
        /// <summary>
        /// Holds the project file's tables exactly as read (TimeCode, SubLineData, GuideLineData);
        /// only SubLineData is copied into the grid.
        /// </summary>
        private DataSet dataSet_Oxk;
        private DataTable TimeCode;
        private DataTable SubLineData;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataTable GuideLineData;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private OpenFileDialog openOxkFile;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnu_ProjectFile;
        private ToolStripMenuItem mnu_OpenOxk;
        /// <summary>
        /// Its SSCData table is the grid's data source and the content written and read as a
        /// package.
        /// </summary>
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataTable dataTable2;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private BindingSource programBindingSource;
        private Panel panel1;
        /// <summary>
        /// Shows the playback time while running and is the start position the user types while
        /// stopped. Its mask is "#00:00:00.000" and its text includes literals, so cap_Start_Click
        /// reads a sign followed by HH:mm:ss.fff.
        /// </summary>
        public MaskedTextBox TimerEdit;
        private BindingSource bindingSource1;
        /// <summary>
        /// Playback clock; it has no interval set, so it ticks at the Timer default of 100 ms.
        /// </summary>
        private Timer TimeUpdate;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnu_ProjectClear;
        private ToolStripMenuItem mnu_Option;
        private ToolStripMenuItem mnu_DelAtTimeUP;
        private DataColumn dataColumn28;
        private ToolStripMenuItem CountFromRTC;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnu_FontDlg;
        private ToolStripMenuItem mnu_BackDlg;
        private ToolStripMenuItem mnu_ForeDlg;
        private ColorDialog colorDialog1;
        private FontDialog fontDialog1;
        private ImageList imageList1;
        private DataColumn dataColumn29;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnu_SetInTime;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnu_SendLine;
        private ToolStripMenuItem mnu_Send1Line;
        private ToolStripMenuItem mnu_Scrollout;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Panel LoadingPanel;
        private Label label1;
        private ToolStripMenuItem mnu_WindowClose;
        private ToolStripMenuItem mnu_BackCursor;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private ToolStripMenuItem mnu_Load_IPtalkSlide;
        private OpenFileDialog openSL1File;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        public DataGridView ProjectData;
        /// <summary>
        /// Drives the row-by-row image rendering; like TimeUpdate it runs at the default 100 ms
        /// interval.
        /// </summary>
        private Timer MakeHTMLData;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnu_HideTimeLine;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private OpenFileDialog openSoundFile;
        /// <summary>
        /// Scene list filled from rows that have a title or comment; each item begins with a
        /// five-digit 1-based row number and a colon.
        /// </summary>
        private ComboBox SceneSelect;
        private Label label2;
        private ToolStripMenuItem mnu_SavePackage;
        private ToolStripSeparator toolStripMenuItem5;
        private OpenFileDialog openPackageFile;
        private SaveFileDialog savePackageFile;
        private ToolStripMenuItem mnu_LoadPackage;
        private DataColumn dataColumn30;
        private ToolStripMenuItem timeOfs_m5;
        private ToolStripMenuItem cap_Start;
        private ToolStripMenuItem time_Ofs_p5;
        private ToolStripMenuItem cap_Pause;
        private ToolStripMenuItem cap_Stop;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripMenuItem mnu_NomakePict;
        private DataColumn dataColumn31;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn enabledDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn msgTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn waveDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn oxk_data;
        private DataGridViewImageColumn SendImage;
        private DataGridViewTextBoxColumn JumpTag;
        private DataGridViewTextBoxColumn Comment;
        private DataSet dataSet_Oxp;
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataColumn dataColumn32;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DataTable dataTable5;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private DataColumn dataColumn48;
        private DataColumn dataColumn49;
        
        public Minovel_Caption(ControlMain tMainWindow)
        {
            // InitializeComponent must run first: the grid the next lines touch is created there.
            InitializeComponent();
            MainWindow = tMainWindow;
            //ディスプレイをちらつかないようにするため
            typeof(DataGridView).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.NonPublic)
                .SetValue(ProjectData, true, null);
            i_Font = Font;
        }

        /// <summary>
        /// A close by the user is cancelled and turned into Hide, so data and state survive. Any
        /// other close reason, such as the application exiting, writes the display settings into
        /// Settings.Default; saving that object to disk is left to its owner.
        /// </summary>
        private void Minovel_Caption_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(e.CloseReason.Equals(CloseReason.UserClosing))
            {
                e.Cancel = true;
                Hide();
            }
            else
            {
                Setting_Save();
            }
        }

        /// <summary>
        /// Starts or resumes playback from the time in TimerEdit. With "+00:01:30.500" the sign is
        /// split off, "00:01:30.500" is parsed as 1 min 30.5 s and becomes OffsetTime; a leading
        /// "-" negates it. If the text does not parse, for example while mask prompts are still
        /// showing, TryParseExact leaves DateTime.MinValue and the offset becomes zero. The HH
        /// pattern limits the start to under 24 hours.
        /// </summary>
        private void cap_Start_Click(object sender, EventArgs e)
        {
            DateTime RealTime = DateTime.Now;
            // Only the time of day is kept; TimeUpdate_Tick handles the step back at midnight.
            TimeSpan itime = new TimeSpan(0, RealTime.Hour, RealTime.Minute, RealTime.Second, RealTime.Millisecond);
            StartRealTime = itime;
            DateTime PlayTime;
            if (TimerEdit.Text.Substring(0, 1) == "+" || TimerEdit.Text.Substring(0, 1) == "-")
            {
                DateTime.TryParseExact(TimerEdit.Text.Substring(1, TimerEdit.Text.Length - 1), "HH:mm:ss.fff", null, System.Globalization.DateTimeStyles.AllowLeadingWhite | System.Globalization.DateTimeStyles.AllowInnerWhite, out PlayTime);
                if (TimerEdit.Text.Substring(0, 1) == "-") OffsetTime = PlayTime.TimeOfDay.Negate();
                else OffsetTime = PlayTime.TimeOfDay;
            }
            else
            {
                DateTime.TryParseExact(TimerEdit.Text, "HH:mm:ss.fff", null, System.Globalization.DateTimeStyles.AllowLeadingWhite | System.Globalization.DateTimeStyles.AllowInnerWhite, out PlayTime);
                OffsetTime = PlayTime.TimeOfDay;
            }
            // In real-time mode both StartRealTime and OffsetTime are zero, so the playback time
            // in TimeUpdate_Tick equals the wall-clock time of day and the rows' start and end
            // times are read as clock times.
            if (CountFromRTC.Checked)
            {
                TimeSpan time = itime;
                StartRealTime = new TimeSpan(0);
                OffsetTime = new TimeSpan(0);
                // Skips the cursor past rows that are already over. Example: at 10:00:05 with rows
                // ending at 09:00, 09:30 and 10:30, the cursor moves from the first row to the
                // third and stops, since that row's end is still ahead. Each pass rereads
                // CurrentRow, and the loop ends at the last row because the cursor is never moved
                // beyond it.
                if (ProjectData.CurrentRow != null)
                {
                    int rowPos = ProjectData.CurrentRow.Index;
                    while ((rowPos + 1) < ProjectData.Rows.Count)
                    {
                        TimeSpan rowStart = (TimeSpan)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_TimeSt].Value;
                        TimeSpan rowEnd = (TimeSpan)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_TimeEd].Value;
                        if (time.TotalSeconds >= rowStart.TotalSeconds && time.TotalSeconds >= rowEnd.TotalSeconds)
                        {
                            rowPos = ProjectData.CurrentRow.Index;
                            if ((rowPos + 1) < ProjectData.Rows.Count)
                            {
                                ProjectData.CurrentCell = ProjectData.Rows[rowPos + 1].Cells[ProjectData.CurrentCell.ColumnIndex];
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            // A disabled TimerEdit is the running state: cap_Pause_Click tests TimerEdit.Enabled
            // to choose between resume and pause.
            TimerEdit.Enabled = false;
            TimeUpdate.Enabled = true;
        }

        /// <summary>
        /// Stops playback and resets the display to zero. SendedFlag is cleared so the current row
        /// will be sent again on the next start; no DEL is sent for a caption already out.
        /// </summary>
        private void cap_Stop_Click(object sender, EventArgs e)
        {
            TimerEdit.Enabled = true;
            TimeUpdate.Enabled = false;
            SendedFlag = false;
            SendingID = "";
            // The digits are written without separators; the mask places them, so the text reads
            // back as "+00:00:00.000".
            TimerEdit.Text = String.Format("+{0:00}{1:00}{2:00}{3:000}", 0, 0, 0, 0);
        }

        /// <summary>
        /// Toggles between running and paused. Resuming goes through cap_Start_Click, which parses
        /// the time TimerEdit last showed, so playback continues from where it was paused rather
        /// than from zero.
        /// </summary>
        private void cap_Pause_Click(object sender, EventArgs e)
        {
            if (TimerEdit.Enabled)
            {
                cap_Start_Click(sender, e);
            }
            else
            {
                TimerEdit.Enabled = true;
                TimeUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the saved display settings. Each dialog handler is called with a null sender,
        /// which applies the stored value without showing a dialog. Any exception, such as a
        /// missing setting, ends the method silently, and whatever was applied before it stays.
        /// </summary>
        public void Setting_Load()
        {
            try
            {
                i_BackColor = CalraNex.Properties.Settings.Default.BackColor_RespeakWnd;
                colorDialog1.Color = i_BackColor;
                mnu_BackDlg_Click(null, null);
                i_ForeColor = CalraNex.Properties.Settings.Default.ForeColor_RespeakWnd;
                colorDialog1.Color = i_ForeColor;
                mnu_ForeDlg_Click(null, null);
                i_Font = CalraNex.Properties.Settings.Default.Font_RespeakWnd;
                fontDialog1.Font = i_Font;
                mnu_FontDlg_Click(null, null);
                // mnu_HideTimeLine_Click flips the check mark, so it is preset to the opposite of
                // the saved value and ends up at the saved value with the columns shown or hidden
                // to match.
                mnu_HideTimeLine.Checked = !CalraNex.Properties.Settings.Default.mnu_HideTimeLine_CaptionWnd;
                mnu_HideTimeLine_Click(null, null);
                mnu_NomakePict.Checked = CalraNex.Properties.Settings.Default.mnu_NomakePict_CaptionWnd;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Copies the current display settings into Settings.Default; it does not persist them
        /// itself.
        /// </summary>
        public void Setting_Save()
        {
            CalraNex.Properties.Settings.Default.BackColor_RespeakWnd = i_BackColor;
            CalraNex.Properties.Settings.Default.ForeColor_RespeakWnd = i_ForeColor;
            CalraNex.Properties.Settings.Default.Font_RespeakWnd = i_Font;
            CalraNex.Properties.Settings.Default.mnu_HideTimeLine_CaptionWnd = mnu_HideTimeLine.Checked;
            CalraNex.Properties.Settings.Default.mnu_NomakePict_CaptionWnd = mnu_NomakePict.Checked;
        }

        /// <summary>
        /// Runs on each TimeUpdate tick while playing. It updates the clock, sends a TIMER once per
        /// second, and then drives the current row through its window: nothing before Start, one
        /// DIRECT once Start is reached, and at or after End a DEL or blank followed by a move to
        /// the next row.
        /// </summary>
        private void TimeUpdate_Tick(object sender, EventArgs e)
        {
            DateTime RealTime = DateTime.Now;
            TimeSpan ntime = new TimeSpan(0, RealTime.Hour, RealTime.Minute, RealTime.Second, RealTime.Millisecond);
            // The clock passed midnight since playback started, so the start is moved back a day.
            // Example: start 23:59:50, now 00:00:05; the start becomes -00:00:10 and the elapsed
            // time is 15 s.
            if (ntime < StartRealTime)
            {
                StartRealTime = StartRealTime.Add(new TimeSpan(0, -24, 0, 0, 0));
            }
            TimeSpan time = ntime - StartRealTime + OffsetTime;
            if(time.TotalMilliseconds >= 0)
            {
                TimerEdit.Text = string.Format("+{0:00}{1:00}{2:00}{3:000}", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);
            }
            else
            {
                // All components of a negative TimeSpan are zero or negative, so each is negated
                // for display. Example: -1.5 s has Seconds -1 and Milliseconds -500, shown as
                // "-000001500".
                TimerEdit.Text = string.Format("-{0:00}{1:00}{2:00}{3:000}", -time.Hours, -time.Minutes, -time.Seconds, -time.Milliseconds);
            }

            if (SendedTime != (int)time.TotalSeconds)
            {
                SendedTime = (int)time.TotalSeconds;
                JsonConverter SendData = new JsonConverter();
                //リストの各値が設定される
                SendData.Item["Method"] = "INPUT";
                SendData.Item["Mode"] = "DATA";
                SendData.Item["Action"] = "TIMER";
                SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
                SendData.Item["SenderID"] = MainWindow.MyUserID;
                SendData.Item["MsgID"] = SendingID;
                SendData.Item["Time"] = time.TotalSeconds;
                SendData.Item["Offset"] = "0";
                SendData.Item["CR"] = "RETURN";
                this.MainCommand_Invoke(SendData);
            }
            // An empty grid has no current row; the clock and the TIMER messages still run.
            if (ProjectData.CurrentRow == null) return;
            TimeSpan Start = (TimeSpan)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_TimeSt].Value;
            TimeSpan End = (TimeSpan)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_TimeEd].Value;
            //タイミングが合っていたら送信
            if (time.TotalSeconds >= Start.TotalSeconds)
            {
                if(time.TotalSeconds < End.TotalSeconds)
                {
                    if (!SendedFlag)
                    {
                        try
                        {
                            // A fresh id per caption, kept in SendingID so the clear step can name
                            // it in a DEL.
                            SendingID = Guid.NewGuid().ToString();
                            JsonConverter SendData = new JsonConverter();
                            //リストの各値が設定される
                            SendData.Item["Method"] = "INPUT";
                            SendData.Item["Mode"] = "DATA";
                            SendData.Item["Action"] = "DIRECT";
                            SendData.Item["AuthorID"] = MainWindow.MyUserID;
                            SendData.Item["SenderID"] = MainWindow.MyUserID;
                            SendData.Item["MsgID"] = SendingID;
                            SendData.Item["oxk"] = (String)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Data].Value;
                            SendData.Item["MsgTxt"] = (String)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Text].Value;
                            SendData.Item["CR"] = "RETURN";
                            MainCommand_Invoke(SendData);
                        }
                        catch
                        {
                        }
                        // Set even when building or sending failed, so a failing row is not
                        // retried on every tick.
                        SendedFlag = true;
                    }
                }
                else
                {
                    if (SendedFlag)
                    {
                        SendedFlag = false;
                        // With the delete option the shown caption is removed by a DEL under its
                        // own id; without it a new empty DIRECT replaces it.
                        if (mnu_DelAtTimeUP.Checked)
                        {
                            JsonConverter SendData = new JsonConverter();
                            //リストの各値が設定される
                            SendData.Item["Method"] = "INPUT";
                            SendData.Item["Mode"] = "DATA";
                            SendData.Item["Action"] = "DEL";
                            SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
                            SendData.Item["SenderID"] = MainWindow.MyUserID;
                            SendData.Item["MsgID"] = SendingID;
                            SendData.Item["oxk"] = (String)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Data].Value;
                            SendData.Item["MsgTxt"] = (String)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Text].Value;
                            SendData.Item["CR"] = "RETURN";
                            MainCommand_Invoke(SendData);
                        }
                        else
                        {
                            SendingID = Guid.NewGuid().ToString();
                            JsonConverter SendData = new JsonConverter();
                            //リストの各値が設定される
                            SendData.Item["Method"] = "INPUT";
                            SendData.Item["Mode"] = "DATA";
                            SendData.Item["Action"] = "DIRECT";
                            SendData.Item["AuthorID"] = MainWindow.MyUserID;
                            SendData.Item["SenderID"] = MainWindow.MyUserID;
                            SendData.Item["MsgID"] = SendingID;
                            SendData.Item["MsgTxt"] = "";
                            SendData.Item["CR"] = "RETURN";
                            MainCommand_Invoke(SendData);
                        }
                    }
                    // Advances the cursor one row, whether or not anything was sent. Moving the
                    // current cell raises CellEnter, which sends a MONITOR for the new position.
                    int rowPos = ProjectData.CurrentRow.Index;
                    if ((rowPos + 1) < ProjectData.Rows.Count)
                    {
                        ProjectData.CurrentCell = ProjectData.Rows[rowPos + 1].Cells[ProjectData.CurrentCell.ColumnIndex];
                        // Scrolls the view one row as well, so the cursor keeps its place on
                        // screen.
                        if (ProjectData.FirstDisplayedCell != null)
                        {
                            ProjectData.FirstDisplayedCell = ProjectData.Rows[ProjectData.FirstDisplayedCell.RowIndex + 1].Cells[ProjectData.CurrentCell.ColumnIndex];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Single exit point for every command this form sends.
        /// </summary>
        private void MainCommand_Invoke(JsonConverter Command)
        {
            MainWindow.CommandRequest(Command, 1);
        }

        /// <summary>
        /// Loads a project file into the grid. The template is read first, then all previous rows,
        /// scenes and images are cleared so rows never pile up across loads. Files whose
        /// lower-cased name contains ".oxk" after the first character are read as plain XML; any
        /// other file is read through the decryptor. Each source row becomes one grid row, the
        /// first row is made current, and image rendering starts unless it is switched off.
        /// </summary>
        public void LoadOxk(string Filename)
        {
            this.Cursor = Cursors.WaitCursor;
            LoadingPanel.Visible = true;
            try
            {
                StreamReader sReader = new StreamReader(MainWindow.OxkRoot_Path + @"\subtitle.html");
                BaseHTMLData = sReader.ReadToEnd();
                sReader.Close();
            }
            catch
            {
                BaseHTMLData = "";
            }
            try
            {
                this.imageList1.Images.Clear();
                this.dataSet1.Tables[0].Clear();
                this.SceneSelect.Items.Clear();
                this.dataSet_Oxk.Clear();

                try
                {
                    // BeginLoadData suspends notifications, index upkeep and constraints while
                    // ReadXml fills the tables; the finally block turns them back on even when the
                    // read fails.
                    foreach (DataTable dt in dataSet_Oxk.Tables)
                    {
                        dt.BeginLoadData();
                    }

                    if (Filename.ToLower().IndexOf(".oxk")  > 0)
                    {
                        // DTDs are ignored and no resolver is set, so the reader follows no
                        // external references.
                        using (XmlReader xReader = XmlReader.Create(Filename, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                        {
                            this.dataSet_Oxk.ReadXml(xReader, System.Data.XmlReadMode.Auto);
                        }
                        AllowDataSave = false;
                    }
                    else
                    {
                        try
                        {
                            // A decrypt or read failure is shown. The tables stay empty and the
                            // loop below adds no rows.
                            using (Stream S = Masc.OxcDecryptor.Decryptor.Decrypt(Filename, "OXC_DECRYPTION_PASSWORD"))
                            using (XmlReader xReader = XmlReader.Create(S, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                            {
                                this.dataSet_Oxk.ReadXml(xReader, System.Data.XmlReadMode.Auto);
                                AllowDataSave = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("プロジェクトを読み込めませんでした：" + ex.Message, "エラー");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A plain file that cannot be read is shown the same way. Rows read before
                    // the error are still imported below.
                    MessageBox.Show("プロジェクトを読み込めませんでした：" + ex.Message, "エラー");
                }
                finally
                {
                    foreach (DataTable dt in dataSet_Oxk.Tables)
                    {
                        dt.EndLoadData();
                    }
                }

                // The text column is shown and the image column hidden until MakeHTMLData_Tick has
                // rendered every row and swaps them back.
                ProjectData.Columns[(int)MainWndTag.md_Text].Visible = true;
                ProjectData.Columns[(int)MainWndTag.md_Image].Visible = false;

                for (int i = 0; i < this.dataSet_Oxk.Tables["SubLineData"].Rows.Count; i++)
                {
                    DataRow drow = dataSet1.Tables["SSCData"].NewRow();
                    TimeSpan tStart = TimeSpan.Zero;
                    TimeSpan tEnd = TimeSpan.Zero;
                    // A missing Start or End is written back into the source row as 0 s, so the
                    // double casts below do not fail on DBNull.
                    if (dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"].GetType().ToString() == "System.DBNull")
                    {
                        dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"] = 0.00d;
                    }
                    if (dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"].GetType().ToString() == "System.DBNull")
                    {
                        dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"] = 0.00d;
                    }
                    // NaN or infinite times keep the zero TimeSpan set above instead of being
                    // converted.
                    if (!double.IsNaN((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"]) && !double.IsInfinity((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"]))
                    {
                        tStart = TimeSpan.FromSeconds((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"]);
                    }
                    if (!double.IsNaN((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"]) && !double.IsInfinity((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"]))
                    {
                        tEnd = TimeSpan.FromSeconds((double)dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"]);
                    }
                    string Title = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Title"].ToString();
                    string Comment = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Comment"].ToString();
                    string tag = "";
                    // Rows with a title or comment become scene entries. Example: the fifth row (i
                    // = 4) with title "Opening" and no comment gives "00005:Opening-", which
                    // SceneSelect later turns back into row index 4.
                    if(!string.IsNullOrEmpty(Title) || !string.IsNullOrEmpty(Comment))
                    {
                        tag = string.Format("{0:00000}:{1}-{2}", i + 1, Title, Comment);
                        SceneSelect.Items.Add(tag);
                    }

                    // The grid's Text column shows a plain-text form of the row's HTML; the HTML
                    // itself travels in oxk_data.
                    string sDisp = UDTalk.OxkConverter.makeHTMLtoText(dataSet_Oxk.Tables["SubLineData"].Rows[i]["Text"].ToString());

                    // The oxk_data string carries Start, End, Alignment, Arrangement and Text as
                    // JSON; the image renderer and the send commands read these fields back from
                    // it.
                    Dictionary<string, object> JsonData = new Dictionary<string, object>();
                    double tmpstart = 0d;
                    double tmpend = 0d;
                    try { double.TryParse(dataSet_Oxk.Tables["SubLineData"].Rows[i]["Start"].ToString(), out tmpstart); } catch { }
                    try { double.TryParse(dataSet_Oxk.Tables["SubLineData"].Rows[i]["End"].ToString(), out tmpend); } catch { }
                    JsonData["Start"] = tmpstart;
                    JsonData["End"] = tmpend;
                    JsonData["Alignment"] = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Alignment"].ToString();
                    JsonData["Arrangement"] = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Arrangement"].ToString();
                    JsonData["Text"] = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Text"].ToString();
                    string sData = Newtonsoft.Json.JsonConvert.SerializeObject(JsonData);
                    // Takes the source's string "Id" column, not its short "ID" column.
                    drow["ID"] = dataSet_Oxk.Tables["SubLineData"].Rows[i]["Id"];
                    drow["msgType"] = "Caption";
                    drow["StartTime"] = tStart;
                    drow["EndTime"] = tEnd;
                    drow["Text"] = sDisp;
                    drow["Enabled"] = true;
                    drow["Wave"] = "";
                    drow["oxk_data"] = sData;
                    drow["JumpTag"] = tag;
                    drow["Comment"] = Comment;
                    this.dataSet1.Tables["SSCData"].Rows.Add(drow);
                    // Making the first row current gives playback a current row as soon as
                    // loading ends. .NET's grid does so itself as the rows arrive; Mono's does not.
                    if (i == 0)
                    {
                        ProjectData.Rows[0].Selected = true;
                        ProjectData.CurrentCell = ProjectData.Rows[0].Cells[0];
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                LoadingPanel.Visible = false;
            }

            // Rendering restarts from the first row for the newly loaded rows.
            makeImagePos = 0;

            if (!mnu_NomakePict.Checked)
                MakeHTMLData.Enabled = true;
        }

        /// <summary>
        /// Renders one row's caption per tick and stores it as the row's preview image. The timer
        /// is switched off on entry because the wait below pumps messages with
        /// Application.DoEvents, which could otherwise run this handler again before the current
        /// row is done; it is switched back on at the end, also after an error, so the next row
        /// follows. Only the end-of-rows branch leaves it off.
        /// </summary>
        private void MakeHTMLData_Tick(object sender, EventArgs e)
        {
            MakeHTMLData.Enabled = false;
            WebBrowser wb = null;
            Bitmap B = null;
            try
            {
                // All rows are done: the image column replaces the text column and the timer stays
                // off. Clearing the project while rendering also ends here, because makeImagePos
                // is then at or past the new row count of zero.
                if (makeImagePos >= ProjectData.Rows.Count)
                {
                    makeImagePos = 0;
                    MakeHTMLData.Enabled = false;
                    
                    ProjectData.Columns[(int)MainWndTag.md_Text].Visible = false;
                    ProjectData.Columns[(int)MainWndTag.md_Image].Visible = true;

                    StatusLabel.Text = "字幕画像生成完了";
                    return;
                }
                else
                {
                    StatusLabel.Text =  "画像生成中：(" + (makeImagePos+1)  + "/" + ProjectData.Rows.Count + ")";
                    JsonConverter S = new JsonConverter();
                    S.Clear();
                    // The row's oxk_data JSON goes into the converter, and Text, Arrangement and
                    // Alignment are then read from its Item.
                    S.Text = (string)ProjectData.Rows[makeImagePos].Cells[(int)MainWndTag.md_Data].Value;
                    S.DivideTransact_Message();
                    wb = new WebBrowser();
                    // The renderer works on a fixed 397 by 96 pixel area, and the bitmap has the
                    // same size.
                    wb.Width = 397;
                    wb.Height = 96;
                    wb.ScrollBarsEnabled = false;
                    
                    string HTMLData = UDTalk.OxkConverter.makeHTML(S.Item["Text"].ToString(), S.Item["Arrangement"].ToString(), S.Item["Alignment"].ToString(), string.Format("{0}", i_Font.Size), wb.Width.ToString(), this.BaseHTMLData);
                    int TimeOut = 0;
                    wb.DocumentText = HTMLData;
                    wb.Refresh();
                    
                    // Waits for the page to finish, polling every 10 ms while pumping messages.
                    // After 10001 polls, at least about 100 s, it gives up and captures whatever
                    // is drawn.
                    while (wb.IsBusy || wb.ReadyState != WebBrowserReadyState.Complete)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                        TimeOut++;
                        if (TimeOut > 1000 * 10)  break;
                    }

                    // The browser paints itself into the bitmap's device context; the context is
                    // released before the bitmap is handed to the grid.
                    B = new Bitmap(wb.Width, wb.Height);
                    using (Graphics g = Graphics.FromImage(B))
                    {
                        IntPtr h = g.GetHdc();
                        NativeMethods.SendMessage(wb.Handle, 0x0317/* WM_PRINT */, h , (IntPtr)(20/* PRF_CLIENT | PRF_CHILDREN */));
                        g.ReleaseHdc(h);
                    }

                    ProjectData.Rows[makeImagePos].Cells[(int)MainWndTag.md_Image].Value = B;
                    // The grid now holds the bitmap, so B is cleared to keep the catch block from
                    // disposing it.
                    B = null;
                    
                    wb.Stop();
                    wb.Dispose();
                    
                    wb = null;

                    makeImagePos++;
                }
            }
            catch (Exception ex)
            {
                // A failed row is logged and makeImagePos is not advanced, so the same row is
                // tried again on the next tick.
                MainWindow.cls_Function.LogRecoder("Caption", "ERROR", "送出イメージ生成時エラー：" + ex.Message + ex.StackTrace.ToString(), ex.Message, ex);
                // A failed render leaves no browser or bitmap behind for the retry.
                if (B != null) B.Dispose();
                if (wb != null) wb.Dispose();
            }
            MakeHTMLData.Enabled = true;
        }

        /// <summary>
        /// Platform call used to send the print message to the browser window.
        /// </summary>
        internal static class NativeMethods
        {
            [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "SendMessage")]
            public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);
        }
        private void mnu_OpenOxk_Click(object sender, EventArgs e)
        {
            if (openOxkFile.ShowDialog() == DialogResult.OK)
            {
                LoadOxk(openOxkFile.FileName);
            }
        }

        /// <summary>
        /// Empties the grid, scene list and project tables without stopping playback or rendering.
        /// </summary>
        private void mnu_ProjectClear_Click(object sender, EventArgs e)
        {
            this.imageList1.Images.Clear();
            this.dataSet1.Tables[0].Clear();
            this.dataSet_Oxk.Clear();
            this.SceneSelect.Items.Clear();
        }
        /// <summary>
        /// A right click makes the clicked row current before the context menu opens, so its
        /// commands, such as setting the start time, act on that row. A click on the header row
        /// gives index -1, and the exception it raises is swallowed.
        /// </summary>
        private void ProjectData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {//マウスがクリックされたとき
            try
            {
                //マウスの右ボタンが押された時
                if (e.Button == MouseButtons.Right)
                {
                    //DataGridView1のCurrentCellをクリックされたセルに変更する
                    int rowIndex = e.RowIndex;
                    ProjectData.CurrentCell =
                        ProjectData.Rows[rowIndex].Cells[
                            ProjectData.CurrentCell.ColumnIndex];
                }
            }
            catch
            {
            }
        }

        private void ProjectData_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A row has no preview until MakeHTMLData_Tick makes one, so its SendImage is DBNull.
        /// .NET shows such a cell as having no image; Mono's image cell would try to convert DBNull
        /// to an image and throw whenever the grid sizes its columns.
        /// </summary>
        private void ProjectData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == (int)MainWndTag.md_Image && e.Value == DBNull.Value)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Shifts playback 0.5 s later while running, since each tick adds OffsetTime. While
        /// stopped, cap_Start_Click overwrites OffsetTime from TimerEdit, so the shift does not
        /// carry over.
        /// </summary>
        private void TimeOfs_p5_Click(object sender, EventArgs e)
        {
            OffsetTime = OffsetTime.Add(TimeSpan.FromMilliseconds(500));
        }

        /// <summary>
        /// Shifts playback 0.5 s earlier; the same limits as the forward shift apply.
        /// </summary>
        private void TimeOfs_m5_Click(object sender, EventArgs e)
        {
            OffsetTime = OffsetTime.Add(TimeSpan.FromMilliseconds(-500));
        }

        /// <summary>
        /// With a null sender it only applies i_Font, as Setting_Load does; otherwise it shows the
        /// dialog and applies the chosen font on OK. The font is set on the row defaults, the row
        /// template and the grid, so both existing and new rows pick it up.
        /// </summary>
        private void mnu_FontDlg_Click(object sender, EventArgs e)
        {
            if (sender == null || fontDialog1.ShowDialog() == DialogResult.OK)
            {
                if (sender != null)
                {
                    // A copy of its own: the grid paints with i_Font, and the dialog may dispose
                    // the font it handed out once it is shown again.
                    i_Font = (Font)fontDialog1.Font.Clone();

                    if (!mnu_NomakePict.Checked && MessageBox.Show("画像を再生成しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The timer is stopped before the position is reset, then restarted to
                        // render every row again at the new size.
                        MakeHTMLData.Enabled = false;
                        makeImagePos = 0;
                        MakeHTMLData.Enabled = true;
                    }
                }
                ProjectData.RowsDefaultCellStyle.Font = i_Font;
                ProjectData.RowTemplate.DefaultCellStyle.Font = i_Font;
                ProjectData.Font = i_Font;
                ProjectData.Invalidate();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Same pattern as the font handler: a null sender applies the stored background colour,
        /// any other sender lets the user pick one. The dialog is preset to the current colour, and
        /// a cancelled dialog changes nothing.
        /// </summary>
        private void mnu_BackDlg_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = i_BackColor;
            if (sender == null || colorDialog1.ShowDialog() == DialogResult.OK) 
            {
                if (sender != null)
                {
                    i_BackColor = colorDialog1.Color;
                }
                ProjectData.RowsDefaultCellStyle.BackColor = i_BackColor;
                ProjectData.RowTemplate.DefaultCellStyle.BackColor = i_BackColor;
                ProjectData.Invalidate();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Text colour counterpart of the background handler, with the same null-sender rule.
        /// </summary>
        private void mnu_ForeDlg_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = i_ForeColor;
            if (sender == null || colorDialog1.ShowDialog() == DialogResult.OK) 
            {
                if (sender != null)
                {
                    i_ForeColor = colorDialog1.Color;
                }
                ProjectData.RowsDefaultCellStyle.ForeColor = i_ForeColor;
                ProjectData.RowTemplate.DefaultCellStyle.ForeColor = i_ForeColor;
                ProjectData.Invalidate();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Makes the current row's start time the playback position from this moment. The clock
        /// restarts now, TimerEdit shows the new position, and if playback is running
        /// cap_Start_Click is called again, which parses that text back into the same offset; in
        /// real-time mode it resets both values to zero instead.
        /// </summary>
        private void mnu_SetInTime_Click(object sender, EventArgs e)
        {
            DateTime RealTime = DateTime.Now;
            TimeSpan itime = new TimeSpan(0, RealTime.Hour, RealTime.Minute, RealTime.Second, RealTime.Millisecond);
            StartRealTime = itime;
            if (ProjectData.CurrentRow != null)
            {
                OffsetTime = ((TimeSpan)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_TimeSt].Value);
                if(OffsetTime.TotalMilliseconds >= 0)
                {
                    TimerEdit.Text = String.Format("+{0:00}{1:00}{2:00}{3:000}", OffsetTime.Hours, OffsetTime.Minutes, OffsetTime.Seconds, OffsetTime.Milliseconds);
                }
                else
                {
                    TimerEdit.Text = String.Format("-{0:00}{1:00}{2:00}{3:000}", -OffsetTime.Hours, -OffsetTime.Minutes, -OffsetTime.Seconds, -OffsetTime.Milliseconds);
                }
                if (TimeUpdate.Enabled)
                {
                    cap_Start_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Sends the current row by hand. If a caption is out it is first removed with a DEL when
        /// the delete option is on. The row then goes out as a DIRECT with its time window replaced
        /// by 0 to 999999999.999 and with the next row attached as a preview. The cursor moves down
        /// one row, and a MONITOR for the row just sent follows. SendedFlag ends true, so
        /// TimeUpdate_Tick treats that row as sent.
        /// </summary>
        public void mnu_SendLine_Click(object sender, EventArgs e)
        {
            if (ProjectData.CurrentRow != null)
            {
                if (SendedFlag)
                {
                    SendedFlag = false;
                    if (mnu_DelAtTimeUP.Checked)
                    {
                        JsonConverter SendData = new JsonConverter();
                        //リストの各値が設定される
                        SendData.Item["Method"] = "INPUT";
                        SendData.Item["Mode"] = "DATA";
                        SendData.Item["Action"] = "DEL";
                        SendData.Item["Target"] = "CAPTION";
                        SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
                        SendData.Item["SenderID"] = MainWindow.MyUserID;
                        SendData.Item["MsgID"] = SendingID;
                        SendData.Item["MsgTxt"] = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Text].Value;
                        SendData.Item["CR"] = "RETURN";
                        SendData.Item["oxk"] = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Data].Value;
                        MainCommand_Invoke(SendData);
                    }
                }
                int rowPos = ProjectData.CurrentRow.Index;
                JsonConverter json = new JsonConverter();
                json.Text = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Data].Value;
                json.DivideTransact_Message();
                // Only the copy sent here gets the wide window; the row's stored oxk_data keeps
                // its own times.
                json.Item["Start"] = "0.0";
                json.Item["End"] = " 999999999.999";
                try
                {
                    SendingID = Guid.NewGuid().ToString();
                    JsonConverter SendData = new JsonConverter();
                    //リストの各値が設定される
                    SendData.Item["Method"] = "INPUT";
                    SendData.Item["Mode"] = "DATA";
                    SendData.Item["Action"] = "DIRECT";
                    SendData.Item["Target"] = "CAPTION";
                    SendData.Item["AuthorID"] = MainWindow.MyUserID;
                    SendData.Item["SenderID"] = MainWindow.MyUserID;
                    SendData.Item["MsgID"] = SendingID;
                    SendData.Item["MsgTxt"] = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Text].Value;
                    SendData.Item["CR"] = "RETURN";
                    SendData.Item["oxk"] = json.ToString();
                    if (rowPos + 1 < ProjectData.Rows.Count)
                    {
                        json.Clear();
                        json.Text = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Data].Value;
                        json.DivideTransact_Message();
                        SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Text].Value;
                        SendData.Item["oxk_next"] = json.ToString();
                    }
                    MainCommand_Invoke(SendData);
                }
                catch
                {
                }
                // Set even when the send failed, as in TimeUpdate_Tick.
                SendedFlag = true;
                if ((rowPos + 1) < ProjectData.Rows.Count)
                {
                    try
                    {
                        // Moving the cursor raises CellEnter, which sends a MONITOR of its own
                        // through Sending_NowCursor before the one built below.
                        ProjectData.CurrentCell = ProjectData.Rows[rowPos + 1].Cells[ProjectData.CurrentCell.ColumnIndex];
                        ProjectData.FirstDisplayedScrollingRowIndex = ProjectData.FirstDisplayedScrollingRowIndex + 1;
                    }
                    catch (Exception E)
                    {
                    }
                }

                // The same converter is reused, so it is cleared before the row is loaded again
                // for the MONITOR.
                json.Clear();
                if (rowPos < ProjectData.Rows.Count)
                {
                    json.Text = (string)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Data].Value;
                    json.DivideTransact_Message();
                    json.Item["Start"] = "0.0";
                    json.Item["End"] = " 999999999.999";

                    try
                    {
                        // The MONITOR gets its own id. SendingID keeps naming the DIRECT above,
                        // which a later DEL removes.
                        string MonitorID = Guid.NewGuid().ToString();
                        JsonConverter SendData = new JsonConverter();
                        //リストの各値が設定される
                        SendData.Item["Method"] = "CAPTION";
                        SendData.Item["Mode"] = "MONITOR";
                        SendData.Item["Target"] = "ALL";
                        SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
                        SendData.Item["SenderID"] = MainWindow.MyUserID;
                        SendData.Item["MsgID"] = MonitorID;
                        SendData.Item["CR"] = "RETURN";
                        SendData.Item["MsgTxt"] = (String)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Text].Value;
                        SendData.Item["oxk"] = json.ToString();
                        if (rowPos + 1 < ProjectData.Rows.Count)
                        {
                            json.Clear();
                            json.Text = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Data].Value;
                            json.DivideTransact_Message();
                            SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Text].Value;
                            SendData.Item["oxk_next"] = json.ToString();
                        }
                        MainCommand_Invoke(SendData);
                    }
                    catch
                    {
                    }
                }
            }
        }
        
        /// <summary>
        /// Sends a MONITOR describing the cursor position. The row above the current one is
        /// reported as the shown caption and the current row as the next one; for example with the
        /// cursor on row 5, row 4 is current and row 5 is next, and with the cursor on row 0 the
        /// shown caption is empty. An empty SendID gets a new id. Any exception drops the message.
        /// </summary>
        public void Sending_NowCursor(bool Brank, string SendID)
        {
            string UniqueID;
            if (SendID == "")
            {
                UniqueID = Guid.NewGuid().ToString();
            }
            else
            {
                UniqueID = SendID;
            }
            JsonConverter SendData = new JsonConverter();
            SendData.Clear();
            SendData.Item["Method"] = "CAPTION";
            SendData.Item["Mode"] = "MONITOR";
            SendData.Item["Target"] = "ALL";
            SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
            SendData.Item["SenderID"] = MainWindow.MyUserID;
            SendData.Item["MsgID"] = UniqueID;
            SendData.Item["CR"] = "RETURN";

            try
            {
                if (ProjectData.CurrentRow != null)
                {
                    int rowPos = ProjectData.CurrentRow.Index - 1;
                    if (rowPos >= 0 && rowPos < ProjectData.Rows.Count)
                    {
                        JsonConverter json = new JsonConverter();
                        json.Text = (string)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Data].Value;
                        json.DivideTransact_Message();
                        json.Item["Start"] = "0.0";
                        json.Item["End"] = " 999999999.999";

                        JsonConverter json_next = new JsonConverter();
                        if (rowPos+1 >= 0 && rowPos + 1 < ProjectData.Rows.Count)
                        {
                            json_next.Text = (string)ProjectData.Rows[rowPos+1].Cells[(int)MainWndTag.md_Data].Value;
                            json_next.DivideTransact_Message();
                        }
                        else
                        {
                            json_next.Item["Text"] = "0.0";
                        }
                        json_next.Item["Start"] = "0.0";
                        json_next.Item["End"] = " 999999999.999";

                        // With Brank the shown caption is sent empty.
                        if (Brank)
                        {
                            SendData.Item["MsgTxt"] = "";
                            SendData.Item["oxk"] = "";
                            SendData.Item["MsgTxt_Next"] = (String)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Text].Value;
                            SendData.Item["oxk_next"] = json.ToString();
                        }
                        else
                        {
                            SendData.Item["MsgTxt"] = (String)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Text].Value;
                            SendData.Item["oxk"] = json.ToString();
                            SendData.Item["oxk_next"] = json_next.ToString();
                        }
                    }
                    else
                    {
                        SendData.Item["MsgTxt"] = "";
                        SendData.Item["oxk"] = "";
                    }
                    // Fills the next-caption fields from the current row whenever it exists,
                    // replacing what the branch above put there; with no such row both are empty
                    // strings.
                    if (rowPos + 1 >= 0 && rowPos + 1 < ProjectData.Rows.Count)
                    {
                        JsonConverter json_next = new JsonConverter();
                        json_next.Clear();
                        json_next.Text = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Data].Value;
                        json_next.DivideTransact_Message();
                        json_next.Item["Start"] = "0.0";
                        json_next.Item["End"] = " 999999999.999";

                        SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Text].Value;
                        SendData.Item["oxk_next"] = json_next.ToString();
                    }
                    else
                    {
                        SendData.Item["MsgTxt_Next"] = "";
                        SendData.Item["oxk_next"] = "";
                    }

                    MainCommand_Invoke(SendData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends an empty DIRECT caption under a new SendingID, clearing the screen without moving
        /// the cursor or changing SendedFlag. A preview and an empty oxk record are attached only
        /// when a row follows the current one. Called with a null sender, as from
        /// mnu_BackCursor_Click at the top, the preview is the current row itself instead of the
        /// row after it.
        /// </summary>
        public void mnu_Send1Line_Click(object sender, EventArgs e)
        {
            SendingID = Guid.NewGuid().ToString();
            JsonConverter SendData = new JsonConverter();
            //リストの各値が設定される
            SendData.Item["Method"] = "INPUT";
            SendData.Item["Mode"] = "DATA";
            SendData.Item["Action"] = "DIRECT";
            SendData.Item["AuthorID"] = MainWindow.MyUserID;
            SendData.Item["SenderID"] = MainWindow.MyUserID;
            SendData.Item["MsgID"] = SendingID;
            SendData.Item["MsgTxt"] = "";
            SendData.Item["CR"] = "RETURN";
            // With no current row (nothing loaded) it counts as past the last row.
            int rowPos = ProjectData.CurrentRow != null ? ProjectData.CurrentRow.Index : ProjectData.Rows.Count;
            if (rowPos + 1 < ProjectData.Rows.Count)
            {
                JsonConverter json = new JsonConverter();
                if (sender == null)
                {
                    json.Clear();
                    json.Text = (string)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Data].Value;
                    json.DivideTransact_Message();
                    SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos].Cells[(int)MainWndTag.md_Text].Value;
                    SendData.Item["oxk_next"] = json.ToString();
                }
                else
                {
                    json.Clear();
                    json.Text = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Data].Value;
                    json.DivideTransact_Message();
                    SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Text].Value;
                    SendData.Item["oxk_next"] = json.ToString();
                }
                JsonConverter OxkData = new JsonConverter();
                OxkData.Item["Start"] = "0.0";
                OxkData.Item["End"] = " 999999999.999";
                OxkData.Item["Alignment"] = "";
                OxkData.Item["Arrangement"] = "";
                OxkData.Item["Text"] = "";
                string JsonString = Newtonsoft.Json.JsonConvert.SerializeObject(OxkData.Item);
                SendData.Item["oxk"] = JsonString;
            }
            MainCommand_Invoke(SendData);
        }

        public void mnu_Scrollout_Click(object sender, EventArgs e)
        {
            // Sends ten single-space captions, each under its own id, 100 ms apart. The sleeps run
            // on the UI thread, so the window does not respond for about a second, and SendingID
            // ends up holding the tenth id.
            for (int i = 0; i < 10; i++)
            {
                SendingID = Guid.NewGuid().ToString();
                JsonConverter SendData = new JsonConverter();
                //リストの各値が設定される
                SendData.Item["Method"] = "INPUT";
                SendData.Item["Mode"] = "DATA";
                SendData.Item["Action"] = "DIRECT";
                SendData.Item["AuthorID"] = MainWindow.MyUserID;
                SendData.Item["SenderID"] = MainWindow.MyUserID;
                SendData.Item["MsgID"] = SendingID;
                SendData.Item["MsgTxt"] = " ";
                SendData.Item["CR"] = "RETURN";
                // With no current row (nothing loaded) only the bare space goes out.
                int rowPos = ProjectData.CurrentRow != null ? ProjectData.CurrentRow.Index : ProjectData.Rows.Count;
                if (rowPos + 1 < ProjectData.Rows.Count)
                {
                    JsonConverter json = new JsonConverter();
                    json.Clear();
                    json.Text = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Data].Value;
                    json.DivideTransact_Message();
                    SendData.Item["MsgTxt_Next"] = (string)ProjectData.Rows[rowPos + 1].Cells[(int)MainWndTag.md_Text].Value;
                    SendData.Item["oxk_next"] = json.ToString();
                    // The oxk field carries the next row's data, the same as oxk_next.
                    SendData.Item["oxk"] = json.ToString();
                }
                MainCommand_Invoke(SendData);
                System.Threading.Thread.Sleep(100);
            }
        }

        private void mnu_WindowClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Steps back one caption. Example: after the row at index 6 has been sent the cursor sits
        /// on 7; this moves up two rows to 5 and sends 5, leaving the cursor on 6. If either step
        /// cannot go above row 0, an empty caption is sent instead with row 0 as the preview, and
        /// the method returns with the cursor on row 0. A caption already out is first deleted when
        /// the delete option is on.
        /// </summary>
        public void mnu_BackCursor_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendedFlag)
                {
                    SendedFlag = false;
                    if (mnu_DelAtTimeUP.Checked && ProjectData.CurrentRow != null)
                    {
                        JsonConverter SendData = new JsonConverter();
                        //リストの各値が設定される
                        SendData.Item["Method"] = "INPUT";
                        SendData.Item["Mode"] = "DATA";
                        SendData.Item["Action"] = "DEL";
                        SendData.Item["Target"] = "CAPTION";
                        SendData.Item["AuthorID"] = MainWindow.InputDataAuthorID;
                        SendData.Item["SenderID"] = MainWindow.MyUserID;
                        SendData.Item["MsgID"] = SendingID;
                        SendData.Item["MsgTxt"] = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Text].Value;
                        SendData.Item["CR"] = "RETURN";
                        SendData.Item["oxk"] = (string)ProjectData.CurrentRow.Cells[(int)MainWndTag.md_Data].Value;
                        MainCommand_Invoke(SendData);
                    }
                }
                // With no current row the top visible row becomes current, in whichever of the
                // text and image columns is showing, and a MONITOR with an empty shown caption is
                // sent under SendingID.
                if (ProjectData.CurrentRow == null)
                {
                    try
                    {
                        if (ProjectData.Rows.Count > 0)
                        {
                            ProjectData.ClearSelection();
                            if(ProjectData.Rows[ProjectData.FirstDisplayedScrollingRowIndex].Cells[(int)MainWndTag.md_Text].Visible)
                                ProjectData.CurrentCell = ProjectData.Rows[ProjectData.FirstDisplayedScrollingRowIndex].Cells[(int)MainWndTag.md_Text];
                            else if (ProjectData.Rows[ProjectData.FirstDisplayedScrollingRowIndex].Cells[(int)MainWndTag.md_Image].Visible)
                                ProjectData.CurrentCell = ProjectData.Rows[ProjectData.FirstDisplayedScrollingRowIndex].Cells[(int)MainWndTag.md_Image];
                        }
                        Sending_NowCursor(true, SendingID);
                    }
                    catch (Exception E)
                    {
                    }
                    return;
                }
                if(ProjectData.CurrentRow != null)
                {
                    try
                    {
                        // Set before moving, so if the moves fail the state still says a caption
                        // is out.
                        SendedFlag = true;
                        for (int i = 1; i <= 2; i++)
                        {
                            int rowPos = ProjectData.CurrentRow.Index;
                            if ((rowPos - 1) >= 0)
                            {
                                ProjectData.CurrentCell = ProjectData.Rows[rowPos - 1].Cells[ProjectData.CurrentCell.ColumnIndex];
                                if (ProjectData.FirstDisplayedScrollingRowIndex > 0)
                                    ProjectData.FirstDisplayedScrollingRowIndex = ProjectData.FirstDisplayedScrollingRowIndex - 1;
                            }
                            else
                            {
                                mnu_Send1Line_Click(null, e);
                                return;
                            }
                        }
                        mnu_SendLine_Click(sender, e);
                    }
                    catch (Exception E)
                    {
                    }
                }
            }
            catch(Exception E)
            {
            }
        }

        /// <summary>
        /// Runs on every change of the current cell, including the moves made by playback and the
        /// send commands, and reports the new position as a MONITOR.
        /// </summary>
        public void ProjectData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!NowCursorUpdating)
            {
                try
                {
                    NowCursorUpdating = true;
                    Sending_NowCursor(false, "");
                }
                finally
                {
                    NowCursorUpdating = false;
                }
            }
        }

        private void mnu_Load_IPtalkSlide_Click(object sender, EventArgs e)
        {
            if (openOxkFile.ShowDialog() == DialogResult.OK)
            {
                LoadSL1(openSL1File.FileName);
            }
        }

        private void LoadSL1(string Filename)
        {
        }

        /// <summary>
        /// Flips the check mark itself, as the item does not check on click, then hides the start
        /// and end columns and shows row headers when checked, and the reverse when not.
        /// </summary>
        private void mnu_HideTimeLine_Click(object sender, EventArgs e)
        {
            mnu_HideTimeLine.Checked = !mnu_HideTimeLine.Checked;
            ProjectData.Columns[(int)MainWndTag.md_TimeSt].Visible = !mnu_HideTimeLine.Checked;
            ProjectData.Columns[(int)MainWndTag.md_TimeEd].Visible = !mnu_HideTimeLine.Checked;
            ProjectData.RowHeadersVisible = mnu_HideTimeLine.Checked;
        }

        private void mnu_OpenSound_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Jumps to a scene picked from SceneSelect. It keeps the cursor's distance from the top
        /// row. Example: cursor on 12 with top row 10 (distance 2), choosing "00031:…" selects row
        /// 30 with top row 28. The top row stays within the grid, so near the start it is row 0.
        /// </summary>
        private void SceneSelect_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every scene item starts with the five-digit row number and a colon, so the text
            // before the first colon is the 1-based row number.
            string NowSceneTag = SceneSelect.Text.Substring(0, SceneSelect.Text.IndexOf(":"));
            int RowPos = 0;
            if (ProjectData.CurrentCell != null)
                RowPos = ProjectData.CurrentCell.RowIndex + 1;
            // The parsed scene number replaces the value taken from the current cell.
            int.TryParse(NowSceneTag, out RowPos);
            RowPos--;
            int dis = ProjectData.FirstDisplayedScrollingRowIndex;
            // Distance of the cursor from the top visible row, reused below to place the new top
            // row.
            int f = ProjectData.CurrentCell.RowIndex - dis;
            SendedFlag = true;
            if (RowPos < ProjectData.Rows.Count)
            {
                ProjectData.CurrentCell = ProjectData.Rows[RowPos].Cells[ProjectData.CurrentCell.ColumnIndex];
                ProjectData.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(RowPos - f, ProjectData.Rows.Count - 1));
            }
            else
            {
                // A scene number past the last row leaves no current cell.
                ProjectData.CurrentCell = null;
            }
         }

        /// <summary>
        /// Writes the whole grid table as XML with the schema inline. A write error is shown.
        /// </summary>
        private void mnu_SavePackage_Click(object sender, EventArgs e)
        {
            if (savePackageFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.dataSet1.RemotingFormat = System.Data.SerializationFormat.Binary;
                    this.dataSet1.WriteXml(savePackageFile.FileName, XmlWriteMode.WriteSchema);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("字幕パッケージを保存できませんでした：" + ex.Message, "エラー");
                }
            }
        }

        private void mnu_LoadPackage_Click(object sender, EventArgs e)
        {
            if (openPackageFile.ShowDialog() == DialogResult.OK)
            {
                LoadPackage(openPackageFile.FileName);
            }
        }

        /// <summary>
        /// Replaces the grid rows with a saved package. Everything is cleared first, and the file
        /// is read with its inline schema ignored, so only elements matching SSCData's own columns
        /// are taken. Scene entries come from the non-empty JumpTag values. Column visibility and
        /// rendering are left as they are, and dataSet_Oxk stays empty.
        /// </summary>
        public void LoadPackage(string Filename)
        {
            this.imageList1.Images.Clear();
            this.dataSet1.Tables[0].Clear();
            this.SceneSelect.Items.Clear();
            this.dataSet_Oxk.Clear();

            try
            {
                using (XmlReader xReader = XmlReader.Create(Filename, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    this.dataSet1.ReadXml(xReader, System.Data.XmlReadMode.IgnoreSchema);
                }
                for(int i = 0;i < dataSet1.Tables["SSCData"].Rows.Count;i++)
                {
                    if (dataSet1.Tables["SSCData"].Rows[i]["JumpTag"].ToString() != "")
                    {
                        this.SceneSelect.Items.Add(dataSet1.Tables["SSCData"].Rows[i]["JumpTag"].ToString());
                    }
                }
                // The first row becomes current, as LoadOxk makes it.
                if (ProjectData.Rows.Count > 0)
                    ProjectData.CurrentCell = ProjectData.Rows[0].Cells[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show("字幕パッケージを読み込めませんでした：" + ex.Message, "エラー");
            }
        }

        private void Minovel_Caption_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A double click on the menu bar right of its last item cycles the menu display style:
        /// image and text, then image only, then text only, then back.
        /// </summary>
        private void MainMenu_DoubleClick(object sender, EventArgs e)
        {
            // The event arguments are cast to MouseEventArgs to get the click position.
            if (menuStrip1.Items[menuStrip1.Items.Count - 1].Bounds.Left + menuStrip1.Items[menuStrip1.Items.Count - 1].Bounds.Width < ((MouseEventArgs)e).X)
            {
                int mode = GetIconViewMode();
                MenuIconViewChanged(++mode);
            }
        }

        /// <summary>
        /// Reads the current style from the first menu item, on the assumption that all items share
        /// it, since MenuIconViewChanged sets them together.
        /// </summary>
        private int GetIconViewMode()
        {
            int mode = 0;
            if (mnu_ProjectFile.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText) mode = 0;
            if (mnu_ProjectFile.DisplayStyle == ToolStripItemDisplayStyle.Image) mode = 1;
            if (mnu_ProjectFile.DisplayStyle == ToolStripItemDisplayStyle.Text) mode = 2;
            return mode;
        }

        private void MenuIconViewChanged(int Mode)
        {
            // Wraps the incremented mode, so 3 becomes 0 and the cycle restarts at image and text.
            Mode = Mode % 3;
            ToolStripItemDisplayStyle mode = ToolStripItemDisplayStyle.ImageAndText;
            if (Mode == 1) mode = ToolStripItemDisplayStyle.Image;
            if (Mode == 2) mode = ToolStripItemDisplayStyle.Text;
            foreach (ToolStripItem m in menuStrip1.Items)
            {
                m.DisplayStyle = mode;
            }
        }

        /// <summary>
        /// Walks the menu tree depth first and clicks every menu item whose ShortcutKeys equal the
        /// pressed key; separators and other item types are passed over and not searched.
        /// </summary>
        private void KeyHandler(ToolStripItemCollection RootItem, PreviewKeyDownEventArgs e)
        {
            for (int i = 0; i < RootItem.Count; i++)
            {
                if (RootItem[i].GetType().Name == "ToolStripMenuItem")
                {
                    ToolStripMenuItem ToolItem = (ToolStripMenuItem)RootItem[i];
                    if (RootItem[i].GetType().Name == "ToolStripMenuItem" && e.KeyData == ToolItem.ShortcutKeys)
                    {
                        ToolItem.PerformClick();
                    }
                    if (ToolItem.DropDownItems.Count > 0)
                    {
                        KeyHandler(ToolItem.DropDownItems, e);
                    }
                }
            }
        }

        private void ProjectData_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the close item in the menu bar.
        /// </summary>
        public void CloseStatuChange(bool State)
        {
            mnu_WindowClose.Visible = State;
        }

        /// <summary>
        /// Disposes the components container, which owns the timers, binding sources, image list
        /// and context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Minovel_Caption));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataSet_Oxk = new System.Data.DataSet();
            this.TimeCode = new System.Data.DataTable();
            this.SubLineData = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.GuideLineData = new System.Data.DataTable();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.openOxkFile = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_ProjectFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_OpenOxk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_LoadPackage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Load_IPtalkSlide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SavePackage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_ProjectClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_DelAtTimeUP = new System.Windows.Forms.ToolStripMenuItem();
            this.CountFromRTC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SendLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Send1Line = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Scrollout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackCursor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_HideTimeLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_NomakePict = new System.Windows.Forms.ToolStripMenuItem();
            this.timeOfs_m5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cap_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.time_Ofs_p5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cap_Pause = new System.Windows.Forms.ToolStripMenuItem();
            this.cap_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_WindowClose = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SceneSelect = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TimerEdit = new System.Windows.Forms.MaskedTextBox();
            this.ProjectData = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enabledDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.msgTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waveDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oxk_data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.JumpTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_FontDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ForeDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SetInTime = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TimeUpdate = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.programBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LoadingPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.openSL1File = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.MakeHTMLData = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.openSoundFile = new System.Windows.Forms.OpenFileDialog();
            this.openPackageFile = new System.Windows.Forms.OpenFileDialog();
            this.savePackageFile = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dataSet_Oxp = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Oxk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubLineData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuideLineData)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectData)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programBindingSource)).BeginInit();
            this.LoadingPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Oxp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet_Oxk
            // 
            this.dataSet_Oxk.DataSetName = "OxkData";
            this.dataSet_Oxk.Namespace = "http://www.w3.org/2001/XMLSchema";
            this.dataSet_Oxk.Prefix = "OxkData";
            this.dataSet_Oxk.Tables.AddRange(new System.Data.DataTable[] {
            this.TimeCode,
            this.SubLineData,
            this.GuideLineData});
            // 
            // TimeCode
            // 
            this.TimeCode.TableName = "TimeCode";
            // 
            // SubLineData
            // 
            this.SubLineData.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13});
            this.SubLineData.Namespace = "";
            this.SubLineData.Prefix = "SubData";
            this.SubLineData.TableName = "SubLineData";
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "ID";
            this.dataColumn5.ColumnName = "ID";
            this.dataColumn5.DataType = typeof(short);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Title";
            this.dataColumn6.ColumnName = "Title";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Start";
            this.dataColumn7.ColumnName = "Start";
            this.dataColumn7.DataType = typeof(double);
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "End";
            this.dataColumn8.ColumnName = "End";
            this.dataColumn8.DataType = typeof(double);
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "Text";
            this.dataColumn9.ColumnName = "Text";
            // 
            // dataColumn10
            // 
            this.dataColumn10.Caption = "Alignment";
            this.dataColumn10.ColumnName = "Alignment";
            // 
            // dataColumn11
            // 
            this.dataColumn11.Caption = "Arrangement";
            this.dataColumn11.ColumnName = "Arrangement";
            // 
            // dataColumn12
            // 
            this.dataColumn12.Caption = "Id";
            this.dataColumn12.ColumnName = "Id";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "Comment";
            this.dataColumn13.ColumnName = "Comment";
            // 
            // GuideLineData
            // 
            this.GuideLineData.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.GuideLineData.Namespace = "";
            this.GuideLineData.Prefix = "GuideData";
            this.GuideLineData.TableName = "GuideLineData";
            // 
            // dataColumn14
            // 
            this.dataColumn14.Caption = "Id";
            this.dataColumn14.ColumnName = "Id";
            // 
            // dataColumn15
            // 
            this.dataColumn15.Caption = "Kind";
            this.dataColumn15.ColumnName = "Kind";
            // 
            // dataColumn16
            // 
            this.dataColumn16.Caption = "KindStr";
            this.dataColumn16.ColumnName = "KindStr";
            // 
            // dataColumn17
            // 
            this.dataColumn17.Caption = "Title";
            this.dataColumn17.ColumnName = "Title";
            // 
            // dataColumn18
            // 
            this.dataColumn18.Caption = "Start";
            this.dataColumn18.ColumnName = "Start";
            this.dataColumn18.DataType = typeof(double);
            // 
            // dataColumn19
            // 
            this.dataColumn19.Caption = "End";
            this.dataColumn19.ColumnName = "End";
            this.dataColumn19.DataType = typeof(double);
            // 
            // dataColumn20
            // 
            this.dataColumn20.Caption = "Memo";
            this.dataColumn20.ColumnName = "Memo";
            // 
            // dataColumn21
            // 
            this.dataColumn21.Caption = "Text";
            this.dataColumn21.ColumnName = "Text";
            // 
            // dataColumn22
            // 
            this.dataColumn22.Caption = "Comment";
            this.dataColumn22.ColumnName = "Comment";
            // 
            // openOxkFile
            // 
            this.openOxkFile.DefaultExt = "oxk";
            this.openOxkFile.FileName = "名称未設定.oxk";
            this.openOxkFile.Filter = "おこ助３プロジェクト(*.oxk)|*.oxk|おこ助Community(*.oxc)|*.oxc";
            this.openOxkFile.Title = "おこ助のプロジェクトファイルを開く";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_ProjectFile,
            this.mnu_Option,
            this.timeOfs_m5,
            this.cap_Start,
            this.time_Ofs_p5,
            this.cap_Pause,
            this.cap_Stop,
            this.mnu_WindowClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(790, 45);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.DoubleClick += new System.EventHandler(this.MainMenu_DoubleClick);
            // 
            // mnu_ProjectFile
            // 
            this.mnu_ProjectFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_OpenOxk,
            this.mnu_LoadPackage,
            this.mnu_Load_IPtalkSlide,
            this.toolStripMenuItem1,
            this.mnu_SavePackage,
            this.toolStripMenuItem5,
            this.mnu_ProjectClear});
            this.mnu_ProjectFile.Image = global::CalraNex.Properties.Resources.folder;
            this.mnu_ProjectFile.Name = "mnu_ProjectFile";
            this.mnu_ProjectFile.Size = new System.Drawing.Size(86, 43);
            this.mnu_ProjectFile.Text = "プロジェクト(&P)";
            this.mnu_ProjectFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnu_OpenOxk
            // 
            this.mnu_OpenOxk.Image = global::CalraNex.Properties.Resources.page_attach;
            this.mnu_OpenOxk.Name = "mnu_OpenOxk";
            this.mnu_OpenOxk.Size = new System.Drawing.Size(209, 22);
            this.mnu_OpenOxk.Text = "プロジェクトを読み込む(&O)";
            this.mnu_OpenOxk.Click += new System.EventHandler(this.mnu_OpenOxk_Click);
            // 
            // mnu_LoadPackage
            // 
            this.mnu_LoadPackage.Name = "mnu_LoadPackage";
            this.mnu_LoadPackage.Size = new System.Drawing.Size(209, 22);
            this.mnu_LoadPackage.Text = "字幕パッケージを読み込む(&J)";
            this.mnu_LoadPackage.Click += new System.EventHandler(this.mnu_LoadPackage_Click);
            // 
            // mnu_Load_IPtalkSlide
            // 
            this.mnu_Load_IPtalkSlide.Name = "mnu_Load_IPtalkSlide";
            this.mnu_Load_IPtalkSlide.Size = new System.Drawing.Size(209, 22);
            this.mnu_Load_IPtalkSlide.Text = "IPtalkスライドを読み込む(S)";
            this.mnu_Load_IPtalkSlide.Visible = false;
            this.mnu_Load_IPtalkSlide.Click += new System.EventHandler(this.mnu_Load_IPtalkSlide_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(206, 6);
            // 
            // mnu_SavePackage
            // 
            this.mnu_SavePackage.Name = "mnu_SavePackage";
            this.mnu_SavePackage.Size = new System.Drawing.Size(209, 22);
            this.mnu_SavePackage.Text = "字幕パッケージを保存(&A)";
            this.mnu_SavePackage.Click += new System.EventHandler(this.mnu_SavePackage_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(206, 6);
            // 
            // mnu_ProjectClear
            // 
            this.mnu_ProjectClear.Image = global::CalraNex.Properties.Resources.page_white_delete;
            this.mnu_ProjectClear.Name = "mnu_ProjectClear";
            this.mnu_ProjectClear.Size = new System.Drawing.Size(209, 22);
            this.mnu_ProjectClear.Text = "画面クリア(&C)";
            this.mnu_ProjectClear.Click += new System.EventHandler(this.mnu_ProjectClear_Click);
            // 
            // mnu_Option
            // 
            this.mnu_Option.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_DelAtTimeUP,
            this.CountFromRTC,
            this.toolStripMenuItem3,
            this.mnu_SendLine,
            this.mnu_Send1Line,
            this.mnu_Scrollout,
            this.mnu_BackCursor,
            this.toolStripMenuItem4,
            this.mnu_HideTimeLine,
            this.mnu_NomakePict});
            this.mnu_Option.Image = global::CalraNex.Properties.Resources.basket;
            this.mnu_Option.Name = "mnu_Option";
            this.mnu_Option.Size = new System.Drawing.Size(80, 43);
            this.mnu_Option.Text = "オプション(&O)";
            this.mnu_Option.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnu_DelAtTimeUP
            // 
            this.mnu_DelAtTimeUP.CheckOnClick = true;
            this.mnu_DelAtTimeUP.Image = global::CalraNex.Properties.Resources.package;
            this.mnu_DelAtTimeUP.Name = "mnu_DelAtTimeUP";
            this.mnu_DelAtTimeUP.Size = new System.Drawing.Size(194, 22);
            this.mnu_DelAtTimeUP.Text = "時間が過ぎたら消す(&D)";
            // 
            // CountFromRTC
            // 
            this.CountFromRTC.CheckOnClick = true;
            this.CountFromRTC.Image = global::CalraNex.Properties.Resources.clock;
            this.CountFromRTC.Name = "CountFromRTC";
            this.CountFromRTC.Size = new System.Drawing.Size(194, 22);
            this.CountFromRTC.Text = "実時間に沿って動かす(&T)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(191, 6);
            // 
            // mnu_SendLine
            // 
            this.mnu_SendLine.Image = global::CalraNex.Properties.Resources.arrow_right;
            this.mnu_SendLine.Name = "mnu_SendLine";
            this.mnu_SendLine.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnu_SendLine.Size = new System.Drawing.Size(194, 22);
            this.mnu_SendLine.Text = "選択行送付";
            this.mnu_SendLine.Click += new System.EventHandler(this.mnu_SendLine_Click);
            // 
            // mnu_Send1Line
            // 
            this.mnu_Send1Line.Name = "mnu_Send1Line";
            this.mnu_Send1Line.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnu_Send1Line.Size = new System.Drawing.Size(194, 22);
            this.mnu_Send1Line.Text = "空行送信(&K)";
            this.mnu_Send1Line.Click += new System.EventHandler(this.mnu_Send1Line_Click);
            // 
            // mnu_Scrollout
            // 
            this.mnu_Scrollout.Image = global::CalraNex.Properties.Resources.mouse;
            this.mnu_Scrollout.Name = "mnu_Scrollout";
            this.mnu_Scrollout.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnu_Scrollout.Size = new System.Drawing.Size(194, 22);
            this.mnu_Scrollout.Text = "スクロール(&S)";
            this.mnu_Scrollout.Click += new System.EventHandler(this.mnu_Scrollout_Click);
            // 
            // mnu_BackCursor
            // 
            this.mnu_BackCursor.Name = "mnu_BackCursor";
            this.mnu_BackCursor.ShortcutKeyDisplayString = "F4";
            this.mnu_BackCursor.Size = new System.Drawing.Size(194, 22);
            this.mnu_BackCursor.Text = "1つ前に(&B)";
            this.mnu_BackCursor.Click += new System.EventHandler(this.mnu_BackCursor_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(191, 6);
            // 
            // mnu_HideTimeLine
            // 
            this.mnu_HideTimeLine.Name = "mnu_HideTimeLine";
            this.mnu_HideTimeLine.Size = new System.Drawing.Size(194, 22);
            this.mnu_HideTimeLine.Text = "時間軸を隠す";
            this.mnu_HideTimeLine.Click += new System.EventHandler(this.mnu_HideTimeLine_Click);
            // 
            // mnu_NomakePict
            // 
            this.mnu_NomakePict.CheckOnClick = true;
            this.mnu_NomakePict.Name = "mnu_NomakePict";
            this.mnu_NomakePict.Size = new System.Drawing.Size(194, 22);
            this.mnu_NomakePict.Text = "画像生成しない";
            // 
            // timeOfs_m5
            // 
            this.timeOfs_m5.Image = ((System.Drawing.Image)(resources.GetObject("timeOfs_m5.Image")));
            this.timeOfs_m5.Name = "timeOfs_m5";
            this.timeOfs_m5.Size = new System.Drawing.Size(39, 43);
            this.timeOfs_m5.Text = "-0.5";
            this.timeOfs_m5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.timeOfs_m5.Click += new System.EventHandler(this.TimeOfs_m5_Click);
            this.timeOfs_m5.DoubleClick += new System.EventHandler(this.TimeOfs_m5_Click);
            // 
            // cap_Start
            // 
            this.cap_Start.Image = ((System.Drawing.Image)(resources.GetObject("cap_Start.Image")));
            this.cap_Start.Name = "cap_Start";
            this.cap_Start.Size = new System.Drawing.Size(43, 43);
            this.cap_Start.Text = "再生";
            this.cap_Start.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cap_Start.Click += new System.EventHandler(this.cap_Start_Click);
            // 
            // time_Ofs_p5
            // 
            this.time_Ofs_p5.Image = global::CalraNex.Properties.Resources.foward;
            this.time_Ofs_p5.Name = "time_Ofs_p5";
            this.time_Ofs_p5.Size = new System.Drawing.Size(42, 43);
            this.time_Ofs_p5.Text = "+0.5";
            this.time_Ofs_p5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.time_Ofs_p5.Click += new System.EventHandler(this.TimeOfs_p5_Click);
            this.time_Ofs_p5.DoubleClick += new System.EventHandler(this.TimeOfs_p5_Click);
            // 
            // cap_Pause
            // 
            this.cap_Pause.Image = ((System.Drawing.Image)(resources.GetObject("cap_Pause.Image")));
            this.cap_Pause.Name = "cap_Pause";
            this.cap_Pause.Size = new System.Drawing.Size(67, 43);
            this.cap_Pause.Text = "一時停止";
            this.cap_Pause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cap_Pause.Click += new System.EventHandler(this.cap_Pause_Click);
            // 
            // cap_Stop
            // 
            this.cap_Stop.Image = global::CalraNex.Properties.Resources.stop1;
            this.cap_Stop.Name = "cap_Stop";
            this.cap_Stop.Size = new System.Drawing.Size(43, 43);
            this.cap_Stop.Text = "停止";
            this.cap_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cap_Stop.Click += new System.EventHandler(this.cap_Stop_Click);
            // 
            // mnu_WindowClose
            // 
            this.mnu_WindowClose.Image = global::CalraNex.Properties.Resources.door_out;
            this.mnu_WindowClose.Name = "mnu_WindowClose";
            this.mnu_WindowClose.Size = new System.Drawing.Size(64, 43);
            this.mnu_WindowClose.Text = "閉じる(&C)";
            this.mnu_WindowClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mnu_WindowClose.Click += new System.EventHandler(this.mnu_WindowClose_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "Minovel";
            this.dataSet1.Namespace = "http://www.w3.org/2001/XMLSchema";
            this.dataSet1.Prefix = "MinovelCaption";
            this.dataSet1.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2});
            // 
            // dataTable1
            // 
            this.dataTable1.CaseSensitive = false;
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31});
            this.dataTable1.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.dataTable1.TableName = "SSCData";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn1.DefaultValue = "";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "台本文章";
            this.dataColumn2.ColumnName = "Text";
            this.dataColumn2.DefaultValue = "";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "音声";
            this.dataColumn3.ColumnName = "Wave";
            this.dataColumn3.DefaultValue = "";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "開始時間";
            this.dataColumn4.ColumnName = "StartTime";
            this.dataColumn4.DataType = typeof(System.TimeSpan);
            // 
            // dataColumn23
            // 
            this.dataColumn23.Caption = "有効？";
            this.dataColumn23.ColumnName = "Enabled";
            this.dataColumn23.DataType = typeof(bool);
            this.dataColumn23.DefaultValue = true;
            // 
            // dataColumn24
            // 
            this.dataColumn24.Caption = "種類";
            this.dataColumn24.ColumnName = "msgType";
            // 
            // dataColumn27
            // 
            this.dataColumn27.Caption = "終了時間";
            this.dataColumn27.ColumnName = "EndTime";
            this.dataColumn27.DataType = typeof(System.TimeSpan);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "oxk_data";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "SendImage";
            this.dataColumn29.DataType = typeof(byte[]);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "JumpTag";
            this.dataColumn30.DefaultValue = "";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "Comment";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn25,
            this.dataColumn26});
            this.dataTable2.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.dataTable2.TableName = "ProjectData";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "Name";
            // 
            // dataColumn26
            // 
            this.dataColumn26.Caption = "Value";
            this.dataColumn26.ColumnName = "Value";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SceneSelect);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TimerEdit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 45);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 43);
            this.panel1.TabIndex = 4;
            this.panel1.TabStop = true;
            // 
            // SceneSelect
            // 
            this.SceneSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SceneSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SceneSelect.FormattingEnabled = true;
            this.SceneSelect.Location = new System.Drawing.Point(332, 6);
            this.SceneSelect.Name = "SceneSelect";
            this.SceneSelect.Size = new System.Drawing.Size(455, 20);
            this.SceneSelect.TabIndex = 8;
            this.SceneSelect.SelectedValueChanged += new System.EventHandler(this.SceneSelect_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "シーン選択";
            // 
            // TimerEdit
            // 
            this.TimerEdit.Font = new System.Drawing.Font("ＭＳ ゴシック", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TimerEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TimerEdit.Location = new System.Drawing.Point(12, 3);
            this.TimerEdit.Mask = "#00:00:00.000";
            this.TimerEdit.Name = "TimerEdit";
            this.TimerEdit.Size = new System.Drawing.Size(213, 34);
            this.TimerEdit.TabIndex = 3;
            this.TimerEdit.Text = "+000000000";
            this.TimerEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TimerEdit.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // ProjectData
            // 
            this.ProjectData.AllowUserToAddRows = false;
            this.ProjectData.AllowUserToDeleteRows = false;
            this.ProjectData.AutoGenerateColumns = false;
            this.ProjectData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ProjectData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProjectData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.textDataGridViewTextBoxColumn,
            this.enabledDataGridViewCheckBoxColumn,
            this.msgTypeDataGridViewTextBoxColumn,
            this.waveDataGridViewTextBoxColumn,
            this.oxk_data,
            this.SendImage,
            this.JumpTag,
            this.Comment});
            this.ProjectData.ContextMenuStrip = this.contextMenuStrip1;
            this.ProjectData.Cursor = System.Windows.Forms.Cursors.Default;
            this.ProjectData.DataMember = "SSCData";
            this.ProjectData.DataSource = this.dataSet1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.DefaultCellStyle = dataGridViewCellStyle3;
            this.ProjectData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ProjectData.Location = new System.Drawing.Point(0, 88);
            this.ProjectData.MultiSelect = false;
            this.ProjectData.Name = "ProjectData";
            this.ProjectData.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ProjectData.RowHeadersWidth = 20;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.ProjectData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProjectData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProjectData.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.RowTemplate.Height = 21;
            this.ProjectData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProjectData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ProjectData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ProjectData.ShowCellErrors = false;
            this.ProjectData.ShowRowErrors = false;
            this.ProjectData.Size = new System.Drawing.Size(790, 429);
            this.ProjectData.TabIndex = 5;
            this.ProjectData.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.ProjectData_CellEnter);
            this.ProjectData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ProjectData_CellFormatting);
            this.ProjectData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ProjectData_CellMouseDown);
            this.ProjectData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProjectData_KeyDown);
            this.ProjectData.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ProjectData_PreviewKeyDown);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.iDDataGridViewTextBoxColumn.Width = 43;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle6.Format = "T";
            dataGridViewCellStyle6.NullValue = "0";
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "開始時間";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.startTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.startTimeDataGridViewTextBoxColumn.Width = 84;
            // 
            // endTimeDataGridViewTextBoxColumn
            // 
            this.endTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
            dataGridViewCellStyle7.Format = "T";
            dataGridViewCellStyle7.NullValue = "0";
            this.endTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.endTimeDataGridViewTextBoxColumn.HeaderText = "終了時間";
            this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
            this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.endTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.endTimeDataGridViewTextBoxColumn.Width = 84;
            // 
            // textDataGridViewTextBoxColumn
            // 
            this.textDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
            this.textDataGridViewTextBoxColumn.HeaderText = "台本原稿";
            this.textDataGridViewTextBoxColumn.Name = "textDataGridViewTextBoxColumn";
            this.textDataGridViewTextBoxColumn.ReadOnly = true;
            this.textDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.textDataGridViewTextBoxColumn.Visible = false;
            // 
            // enabledDataGridViewCheckBoxColumn
            // 
            this.enabledDataGridViewCheckBoxColumn.DataPropertyName = "Enabled";
            this.enabledDataGridViewCheckBoxColumn.HeaderText = "Enabled";
            this.enabledDataGridViewCheckBoxColumn.Name = "enabledDataGridViewCheckBoxColumn";
            this.enabledDataGridViewCheckBoxColumn.ReadOnly = true;
            this.enabledDataGridViewCheckBoxColumn.Visible = false;
            this.enabledDataGridViewCheckBoxColumn.Width = 55;
            // 
            // msgTypeDataGridViewTextBoxColumn
            // 
            this.msgTypeDataGridViewTextBoxColumn.DataPropertyName = "msgType";
            this.msgTypeDataGridViewTextBoxColumn.HeaderText = "msgType";
            this.msgTypeDataGridViewTextBoxColumn.Name = "msgTypeDataGridViewTextBoxColumn";
            this.msgTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.msgTypeDataGridViewTextBoxColumn.Visible = false;
            this.msgTypeDataGridViewTextBoxColumn.Width = 81;
            // 
            // waveDataGridViewTextBoxColumn
            // 
            this.waveDataGridViewTextBoxColumn.DataPropertyName = "Wave";
            this.waveDataGridViewTextBoxColumn.HeaderText = "Wave";
            this.waveDataGridViewTextBoxColumn.Name = "waveDataGridViewTextBoxColumn";
            this.waveDataGridViewTextBoxColumn.ReadOnly = true;
            this.waveDataGridViewTextBoxColumn.Visible = false;
            this.waveDataGridViewTextBoxColumn.Width = 61;
            // 
            // oxk_data
            // 
            this.oxk_data.DataPropertyName = "oxk_data";
            this.oxk_data.HeaderText = "oxk_data";
            this.oxk_data.Name = "oxk_data";
            this.oxk_data.ReadOnly = true;
            this.oxk_data.Visible = false;
            this.oxk_data.Width = 78;
            // 
            // SendImage
            // 
            this.SendImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SendImage.DataPropertyName = "SendImage";
            this.SendImage.HeaderText = "投影データ";
            this.SendImage.Name = "SendImage";
            this.SendImage.ReadOnly = true;
            this.SendImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SendImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SendImage.Width = 89;
            // 
            // JumpTag
            // 
            this.JumpTag.DataPropertyName = "JumpTag";
            this.JumpTag.HeaderText = "JumpTag";
            this.JumpTag.Name = "JumpTag";
            this.JumpTag.ReadOnly = true;
            this.JumpTag.Visible = false;
            this.JumpTag.Width = 82;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "コメント";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.Comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Comment.Width = 69;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_FontDlg,
            this.mnu_BackDlg,
            this.mnu_ForeDlg,
            this.toolStripMenuItem2,
            this.mnu_SetInTime});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(198, 130);
            // 
            // mnu_FontDlg
            // 
            this.mnu_FontDlg.Image = global::CalraNex.Properties.Resources.font;
            this.mnu_FontDlg.Name = "mnu_FontDlg";
            this.mnu_FontDlg.Size = new System.Drawing.Size(197, 30);
            this.mnu_FontDlg.Text = "フォント設定(&F)...";
            this.mnu_FontDlg.Click += new System.EventHandler(this.mnu_FontDlg_Click);
            // 
            // mnu_BackDlg
            // 
            this.mnu_BackDlg.Image = global::CalraNex.Properties.Resources.color_wheel;
            this.mnu_BackDlg.Name = "mnu_BackDlg";
            this.mnu_BackDlg.Size = new System.Drawing.Size(197, 30);
            this.mnu_BackDlg.Text = "背景色(&B)...";
            this.mnu_BackDlg.Click += new System.EventHandler(this.mnu_BackDlg_Click);
            // 
            // mnu_ForeDlg
            // 
            this.mnu_ForeDlg.Image = global::CalraNex.Properties.Resources.color_swatch;
            this.mnu_ForeDlg.Name = "mnu_ForeDlg";
            this.mnu_ForeDlg.Size = new System.Drawing.Size(197, 30);
            this.mnu_ForeDlg.Text = "文字色(&F)...";
            this.mnu_ForeDlg.Click += new System.EventHandler(this.mnu_ForeDlg_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(194, 6);
            // 
            // mnu_SetInTime
            // 
            this.mnu_SetInTime.Name = "mnu_SetInTime";
            this.mnu_SetInTime.Size = new System.Drawing.Size(197, 30);
            this.mnu_SetInTime.Text = "この開始時間をセット(&S)";
            this.mnu_SetInTime.Click += new System.EventHandler(this.mnu_SetInTime_Click);
            // 
            // TimeUpdate
            // 
            this.TimeUpdate.Tick += new System.EventHandler(this.TimeUpdate_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn1.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn1.HeaderText = "投影データ";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // LoadingPanel
            // 
            this.LoadingPanel.Controls.Add(this.label1);
            this.LoadingPanel.Location = new System.Drawing.Point(206, 229);
            this.LoadingPanel.Margin = new System.Windows.Forms.Padding(2);
            this.LoadingPanel.Name = "LoadingPanel";
            this.LoadingPanel.Size = new System.Drawing.Size(328, 57);
            this.LoadingPanel.TabIndex = 6;
            this.LoadingPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "ただいま字幕を読み込んでいます。";
            this.label1.AccessibleName = "読み込み中";
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 48);
            this.label1.TabIndex = 0;
            this.label1.Text = "字幕データ読み込み中";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn2.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn2.HeaderText = "投影データ";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn3.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn3.HeaderText = "投影データ";
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // openSL1File
            // 
            this.openSL1File.DefaultExt = "Txt";
            this.openSL1File.FileName = "名称未設定.sl1";
            this.openSL1File.Filter = "IPtalkスライド(*.sl1)|*.sl1";
            this.openSL1File.Title = "おこ助のプロジェクトファイルを開く";
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn4.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn4.HeaderText = "投影データ";
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MakeHTMLData
            // 
            this.MakeHTMLData.Tick += new System.EventHandler(this.MakeHTMLData_Tick);
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn5.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn5.HeaderText = "投影データ";
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn6.DataPropertyName = "SendImage";
            this.dataGridViewImageColumn6.HeaderText = "投影データ";
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // openSoundFile
            // 
            this.openSoundFile.DefaultExt = "Txt";
            this.openSoundFile.FileName = "*.wmv;*.avi;*.mp4;*.mpg";
            this.openSoundFile.Filter = "動画ファイル(*.wmv;*.avi;*.mp4;*.mpg)|*.wmv;*.avi;*.mp4;*.mpg|音声ファイル(*.mp3;*." +
                "wav;*.wma)|*.mp3;*.wav;*.wma|すべてのファイル|*.*";
            this.openSoundFile.Title = "ファイルを開く";
            // 
            // openPackageFile
            // 
            this.openPackageFile.DefaultExt = "oxk";
            this.openPackageFile.FileName = "名称未設定.mpf";
            this.openPackageFile.Filter = "まあちゃん字幕パッケージ(*.mpf)|*.mpf";
            this.openPackageFile.Title = "まあちゃん字幕パッケージファイルを開く";
            // 
            // savePackageFile
            // 
            this.savePackageFile.FileName = "名称未設定.mpf";
            this.savePackageFile.Filter = "まあちゃん字幕パッケージ(*.mpf)|*.mpf";
            this.savePackageFile.Title = "まあちゃん字幕パッケージファイルの保存";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 495);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(790, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(108, 17);
            this.StatusLabel.Text = "画像生成処理-終了";
            // 
            // dataSet_Oxp
            // 
            this.dataSet_Oxp.DataSetName = "OxkData";
            this.dataSet_Oxp.Namespace = "http://www.w3.org/2001/XMLSchema";
            this.dataSet_Oxp.Prefix = "OxpData";
            this.dataSet_Oxp.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3,
            this.dataTable4,
            this.dataTable5});
            // 
            // dataTable3
            // 
            this.dataTable3.TableName = "TimeCode";
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn32,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40});
            this.dataTable4.Namespace = "";
            this.dataTable4.Prefix = "SubData";
            this.dataTable4.TableName = "SubLineData";
            // 
            // dataColumn32
            // 
            this.dataColumn32.Caption = "ID";
            this.dataColumn32.ColumnName = "ID";
            this.dataColumn32.DataType = typeof(short);
            // 
            // dataColumn34
            // 
            this.dataColumn34.Caption = "Start";
            this.dataColumn34.ColumnName = "Start";
            this.dataColumn34.DataType = typeof(double);
            // 
            // dataColumn35
            // 
            this.dataColumn35.Caption = "End";
            this.dataColumn35.ColumnName = "End";
            this.dataColumn35.DataType = typeof(double);
            // 
            // dataColumn36
            // 
            this.dataColumn36.Caption = "Text";
            this.dataColumn36.ColumnName = "Text";
            // 
            // dataColumn37
            // 
            this.dataColumn37.Caption = "Alignment";
            this.dataColumn37.ColumnName = "Alignment";
            // 
            // dataColumn38
            // 
            this.dataColumn38.Caption = "Arrangement";
            this.dataColumn38.ColumnName = "Arrangement";
            // 
            // dataColumn39
            // 
            this.dataColumn39.Caption = "Id";
            this.dataColumn39.ColumnName = "Id";
            // 
            // dataColumn40
            // 
            this.dataColumn40.Caption = "Comment";
            this.dataColumn40.ColumnName = "Comment";
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49});
            this.dataTable5.Namespace = "";
            this.dataTable5.Prefix = "GuideData";
            this.dataTable5.TableName = "GuideLineData";
            // 
            // dataColumn41
            // 
            this.dataColumn41.Caption = "Id";
            this.dataColumn41.ColumnName = "Id";
            // 
            // dataColumn42
            // 
            this.dataColumn42.Caption = "Kind";
            this.dataColumn42.ColumnName = "Kind";
            // 
            // dataColumn43
            // 
            this.dataColumn43.Caption = "KindStr";
            this.dataColumn43.ColumnName = "KindStr";
            // 
            // dataColumn44
            // 
            this.dataColumn44.Caption = "Title";
            this.dataColumn44.ColumnName = "Title";
            // 
            // dataColumn45
            // 
            this.dataColumn45.Caption = "Start";
            this.dataColumn45.ColumnName = "Start";
            this.dataColumn45.DataType = typeof(double);
            // 
            // dataColumn46
            // 
            this.dataColumn46.Caption = "End";
            this.dataColumn46.ColumnName = "End";
            this.dataColumn46.DataType = typeof(double);
            // 
            // dataColumn47
            // 
            this.dataColumn47.Caption = "Memo";
            this.dataColumn47.ColumnName = "Memo";
            // 
            // dataColumn48
            // 
            this.dataColumn48.Caption = "Text";
            this.dataColumn48.ColumnName = "Text";
            // 
            // dataColumn49
            // 
            this.dataColumn49.Caption = "Comment";
            this.dataColumn49.ColumnName = "Comment";
            // 
            // Minovel_Caption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(790, 517);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.LoadingPanel);
            this.Controls.Add(this.ProjectData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Minovel_Caption";
            this.Text = "シナリオプレーヤー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Minovel_Caption_FormClosing);
            this.Shown += new System.EventHandler(this.Minovel_Caption_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Oxk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubLineData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuideLineData)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectData)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programBindingSource)).EndInit();
            this.LoadingPanel.ResumeLayout(false);
            this.LoadingPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_Oxp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
    
}
