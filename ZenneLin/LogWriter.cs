/*
 * Fans one log message out to several destinations. CalteviaLogger holds a list of
 * CalteviaLogWriter objects and forwards each Write, Clear and setForeColor call to every writer
 * in list order. Each writer decides for itself whether to keep a message by testing the message's
 * level against its own bitmask, and only then calls its overridden WriteProc. Subclasses send
 * accepted text to an appended file, a TextBox, a RichTextBox, a ComboBox or an in-memory string.
 * Only the file writer uses the timestamped layout; the others pass the message through unchanged.
 * Writers receive nothing until they are registered with AddWriter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;




namespace ZenneLin
{
    public class CalteviaLogger
    {
        /// <summary>
        /// Writers are kept in the order they were added; a writer added twice receives every
        /// message twice.
        /// </summary>
        protected List<CalteviaLogWriter> lstLogWriter;

        //コンストラクタ
        public CalteviaLogger()
        {
            this.lstLogWriter = new List<CalteviaLogWriter>();
        }

        //デストラクタ
        ~CalteviaLogger()
        {
            this.lstLogWriter.Clear();
        }

        //ロガーの追加
        public void AddWriter( CalteviaLogWriter logWriter )
        {
            this.lstLogWriter.Add(logWriter);
        }

        //書式付き文字をどこかに出力する為のメソッド
        public virtual void Write(  string msg , CalteviaLogWriter.LogLevel lv )
        {
            // Every writer is called even when an earlier one filtered the message out, and each
            // writer's return value is ignored; with an empty list the message goes nowhere.
            foreach (CalteviaLogWriter log in lstLogWriter )
            {
                log.Write(msg,lv);
            }
        }

        //通常の文字をどこかに出力する為のメソッド
        public virtual void Write( string msg )
        {
            // Messages without a level are sent as LOG (1), which passes the default mask of 15
            // but is dropped by any writer whose Priority lacks bit 1.
            this.Write(msg, CalteviaLogWriter.LogLevel.LOG);
        }
        public void Clear()
        {
            foreach (CalteviaLogWriter log in lstLogWriter)
            {
                log.Clear();
            }
        }

        //フォントの色を変更
        public void setForeColor( Color color )
        {
            // Only the rich text box writer overrides setForeColor; for every other writer the
            // base method does nothing.
            foreach (CalteviaLogWriter log in this.lstLogWriter)
            {
                log.setForeColor(color);
            }
        }
    }

    public class CalteviaLogWriter
    {
        /// <summary>
        /// Each level is a single bit, so levels can be combined in a mask: LOG 1, INFO 2, WARN 4,
        /// ERROR 8.
        /// </summary>
        public enum LogLevel 
        { LOG = 1, INFO = 2, WARN = 4, ERROR = 8 }

        /// <summary>
        /// Bitmask of accepted levels. Priority exposes it as a LogLevel, so a combination such as
        /// WARN|ERROR (12) passes through the cast even though it is not a named member.
        /// </summary>
        private int intLevel;
        public LogLevel Priority
        {
            get { return (LogLevel)intLevel; }
            set { this.intLevel = (int)value; }
        }

        public CalteviaLogWriter()
        {
            // 15 is 1|2|4|8, so a new writer accepts every level until Priority is set.
            this.intLevel = 15;
        }

        //書式を整形して出力
        public int Write( string msg, LogLevel lv)
        {
            // This is a bit test, not a threshold. With Priority WARN (4), an ERROR message gives
            // 4 & 8 = 0 and is dropped, while a WARN message gives 4 & 4 = 4 and is written.
            if ((this.intLevel & (int)lv) != 0)
            {
                this.WriteProc(msg, lv);
                // Returns -1 when the message was handed to WriteProc and 0 when the mask filtered
                // it out.
                return -1;
            }
            return 0;
        }

        //書式を整形して出力
        protected virtual void WriteProc(string msg, LogLevel lv)
        {
        }

        /// <summary>
        /// Builds the date and time, a space, the level name from the enum's ToString (such as
        /// WARN), a space, the message and a newline. The GUI and string writers override this to
        /// return the message alone, so their entries get no timestamp or line break unless the
        /// caller supplies one.
        /// </summary>
        protected virtual String WriteFormat( string msg, LogLevel lv )
        {
            return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + lv +" " + msg + Environment.NewLine;
        }

        public void Clear()
        {
            this.ClearProc();
        }
        protected virtual void ClearProc()
        {
        }

        /// <summary>
        /// The base returns an empty string; only the string writer keeps text it can hand back.
        /// </summary>
        public virtual string GetLog()
        {
            return "";
        }

        public virtual void setForeColor(Color color)
        {
        }
    }

    public class CalteviaLogWriterFile : CalteviaLogWriter
    {
        private string strLogFileName;

        public CalteviaLogWriterFile(String LogFileName)
        {
            this.strLogFileName = LogFileName;
        }
        public CalteviaLogWriterFile( String LogFileName, LogLevel LvPriority ) : this(LogFileName)
        {
            this.Priority = LvPriority;
        }
        protected override void WriteProc( string msg, LogLevel lv )
        {
            try {
                // Opens the file in append mode on each call, creating it if it is absent, and
                // closes it after the one entry, so no handle stays open between entries. Any
                // exception, such as one from an invalid path, is swallowed and that entry is not
                // written.
                StreamWriter sw = new StreamWriter(this.strLogFileName, true);
                sw.Write(this.WriteFormat(msg,lv));
                sw.Close();
            }
            catch (Exception ){
            }
            base.WriteProc(msg,lv);
        }
    }

    public class CalteviaLogWriterTextBox : CalteviaLogWriter
    {
        TextBox txtLog;
        Control ownControl;

        //コンストラクタ
        public CalteviaLogWriterTextBox(TextBox tb)
        {
            this.txtLog = tb;
        }
        public CalteviaLogWriterTextBox(TextBox tb,Control ownControl)
            : this(tb)
        {
            this.ownControl = ownControl;
        }
        public CalteviaLogWriterTextBox(TextBox tb, LogLevel LvPriority)
            : this(tb)
        {
            this.Priority = LvPriority;
        }

        /// <summary>
        /// The signature matches writeTextProc so the append can be passed to Control.Invoke.
        /// </summary>
        private delegate void writeControlTextDelegate(String message, TextBox ctrOutput);

        private void writeText(String message, Control ownControl, TextBox ctrOutput)
        {
            // When called from a worker thread, the append is marshalled through
            // ownControl.Invoke, or through the text box itself when ownControl was not given.
            if (ctrOutput.InvokeRequired)
            {
                writeControlTextDelegate delg = new writeControlTextDelegate (writeTextProc);
                (ownControl ?? ctrOutput).Invoke(delg, new object[] { message, ctrOutput });
            }
            else
            {
                writeTextProc(message, ctrOutput);
            }
        }
        private void writeTextProc(String message, TextBox ctrOutput)
        {
            // Runs on the thread that owns the text box; AppendText adds at the end and keeps the
            // existing text.
            ctrOutput.AppendText (message);
        }

        protected override void WriteProc(string msg, LogLevel lv)
        {
            try
            {
                // Exceptions are caught here so that one failing destination does not stop
                // CalteviaLogger from writing to the rest of its list.
                this.writeText(this.WriteFormat(msg, lv), this.ownControl, this.txtLog);
            }
            catch (Exception)
            {
            }
            base.WriteProc(msg, lv);
        }
        protected override String WriteFormat(string msg, LogLevel lv)
        {
            return msg;
        }
        protected override void ClearProc()
        {
            // Unlike writing, clearing is not marshalled through Invoke, so it runs on whatever
            // thread calls Clear.
            this.txtLog.Text = "";
            base.ClearProc();
        }
    }

    public class CalteviaLogWriterRichTextBox : CalteviaLogWriter
    {
        RichTextBox rtbLog;
        Control ownControl;

        public CalteviaLogWriterRichTextBox(RichTextBox rtb)
        {
            this.rtbLog = rtb;
        }
        public CalteviaLogWriterRichTextBox(RichTextBox rtb, Control ownControl)
            : this(rtb)
        {
            this.ownControl = ownControl;
        }
        public CalteviaLogWriterRichTextBox(RichTextBox rtb, LogLevel LvPriority)
            : this(rtb)
        {
            this.Priority = LvPriority;
        }

        private delegate void writeControlTextDelegate(String message, RichTextBox ctrOutput);

        private void writeText(String message, Control ownControl, RichTextBox ctrOutput)
        {
            // Uses the same marshalling as the TextBox writer: off the interface thread, Invoke
            // runs writeTextProc synchronously on the owner's thread, through ownControl or
            // through the rich text box when ownControl is null.
            if (ctrOutput.InvokeRequired)
            {
                writeControlTextDelegate delg = new writeControlTextDelegate(writeTextProc);
                (ownControl ?? ctrOutput).Invoke(delg, new object[] { message, ctrOutput });
            }
            else
            {
                writeTextProc(message, ctrOutput);
            }
        }
        private void writeTextProc(String message, RichTextBox ctrOutput)
        {
            ctrOutput.Focus();
            ctrOutput.AppendText(message);
        }

        private delegate void setColorDelegate(Color color, RichTextBox ctrOutput);
        private void setColorProc(Color color, RichTextBox ctrOutput)
        {
            // Changes only the color of the current selection or insertion point, not text already
            // in the box.
            ctrOutput.SelectionColor = color;
        }

        protected override void WriteProc(string msg, LogLevel lv)
        {
            try
            {
                // The level reaches WriteFormat, but the override below ignores it, so here the
                // level only affects filtering.
                this.writeText(this.WriteFormat(msg, lv), this.ownControl, this.rtbLog);
            }
            catch (Exception)
            {
            }
            base.WriteProc(msg, lv);
        }
        protected override String WriteFormat(string msg, LogLevel lv)
        {
            return msg;
        }
        protected override void ClearProc()
        {
            this.rtbLog.Clear();
            base.ClearProc();
        }
        public override void setForeColor(Color color)
        {
            // Off the interface thread, the call is marshalled through ownControl, or through the
            // rich text box itself when ownControl was not given.
            if (this.rtbLog.InvokeRequired)
            {
                setColorDelegate delg = new setColorDelegate (this.setColorProc);
                (this.ownControl ?? this.rtbLog).Invoke(delg, new object[] { color, this.rtbLog });
            }
            else
            {
                this.setColorProc(color, this.rtbLog);
            }
        }
    }

    public class CalteviaLogWriterComboBox : CalteviaLogWriter
    {
        ComboBox cmbLog;
        public CalteviaLogWriterComboBox(ComboBox cb)
        {
            this.cmbLog = cb;
        }
        public CalteviaLogWriterComboBox(ComboBox cb, LogLevel LvPriority)
            : this(cb)
        {
            this.Priority = LvPriority;
        }

        protected override void WriteProc(string msg, LogLevel lv)
        {
            try
            {
                this.cmbLog.BeginUpdate();
                // Add appends the message as a new item, unless the box is sorted. Setting
                // SelectedIndex to 0 then selects the first item, which is the oldest entry still
                // kept, so that is the entry shown in the box.
                this.cmbLog.Items.Add(this.WriteFormat(msg, lv));
                this.cmbLog.SelectedIndex = 0;
                this.cmbLog.EndUpdate();
            }
            catch (Exception)
            {
            }
            base.WriteProc(msg, lv);
        }
        protected override String WriteFormat(string msg, LogLevel lv)
        {
            return msg;
        }
        protected override void ClearProc()
        {
            this.cmbLog.Items.Clear();
            // Text is reset as well as the items, so no old entry stays shown in the edit area.
            this.cmbLog.Text = "";
            base.ClearProc();
        }

    }

    public class CalteviaLogWriterString : CalteviaLogWriter
    {
        String StringLog;
        public CalteviaLogWriterString()
        {
            this.StringLog = "";
        }
        public CalteviaLogWriterString(LogLevel LvPriority)
            : this()
        {
            this.Priority = LvPriority;
        }
        protected override void WriteProc(string msg, LogLevel lv)
        {
            try
            {
                // Entries are joined with no separator, because WriteFormat here returns the
                // message alone; writing "a" then "b" leaves "ab".
                this.StringLog += this.WriteFormat(msg, lv);
            }
            catch (Exception)
            {
            }
            base.WriteProc(msg, lv);
        }
        protected override String WriteFormat(string msg, LogLevel lv)
        {
            return msg;
        }
        protected override void ClearProc()
        {
            this.StringLog = "";
            base.ClearProc();
        }
        public override string GetLog()
        {
            // Returns everything accepted since construction or since the last Clear.
            return this.StringLog;
        }

    }
}
