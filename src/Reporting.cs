/*
 * Collects report text and shows it in a dialog. SubReporter adds each message as its own line,
 * with optional severity prefixes. Reporter is a single shared instance that keeps an extra header
 * section and a check status, and it prints the header before the body. MessageBoxApx is a small
 * modal window with a message label. Its save and print handlers rebuild the protocol and log file
 * names from DataCollector.Collector and today's date.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.IO;

using System.Windows.Forms;

using DeclarationChecker.Properties;

using System.Diagnostics;


namespace DeclarationChecker
{
    /// <summary>
    /// Подрепорт
    /// </summary>
    public class SubReporter
    {
        /// <summary>
        /// Each Add call appends to this buffer. Clear replaces it with an empty one.
        /// </summary>
        protected StringBuilder _sb;

        /// <summary>
        /// Clear is virtual, so when a Reporter is built this call already runs Reporter.Clear and
        /// creates the header.
        /// </summary>
        public SubReporter()
        {
            Clear();
        }
        public virtual void Clear()
        {
            _sb = new StringBuilder();
        }
        /// <summary>
        /// Every message ends with Environment.NewLine, so GetReport returns one line per call,
        /// ending in a newline.
        /// </summary>
        public void AddMessage(string message)
        {
            _sb.Append(message);
            _sb.Append(Environment.NewLine);
           
        }

        /// <summary>
        /// The prefix and message are separated by a tab. AddWarning and AddError follow the same
        /// layout with their own prefixes.
        /// </summary>
        public void AddRemark(string message)
        {
            AddMessage("*** ПРИМЕЧАНИЕ ***\t"+message);
        }

        public void AddWarning(string message)
        {
            AddMessage("*** ПРЕДУПРЕЖДЕНИЕ ***\t"+message);
        }

        public void AddError(string message)
        {
            AddMessage("*** ОШИБКА ***\t"+message);
        }

        public virtual string GetReport()
        {
            return _sb.ToString();
        }

 
    }


    /// <summary>
    /// Репортер
    /// </summary>
    public class Reporter : SubReporter
    {
        /// <summary>
        /// Reporter has one instance, reached through this static field. The private constructor
        /// stops any others from being created.
        /// </summary>
        public static Reporter Report = new Reporter();

        /// <summary>
        /// The header is its own SubReporter, so header lines are kept apart from body lines until
        /// GetReport joins them.
        /// </summary>
        private SubReporter _header;

        private CheckStatus _status;
        public CheckStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }


        public SubReporter Header
        {
            get { return _header; }
        }

        private Reporter()
        {
            Clear();
        }
        /// <summary>
        /// Clearing creates a new empty header and body but leaves Status as it was.
        /// </summary>
        public override void Clear()
        {
            _header = new SubReporter();
            base.Clear();
        }

        /// <summary>
        /// The header comes first, then a blank line, then the body. With empty sections the result
        /// is just the two newlines.
        /// </summary>
        public override string GetReport()
        {
            return  _header.GetReport() + Environment.NewLine + Environment.NewLine + _sb.ToString();
        }

        public void CreateReport()
        {
            Document doc = DdlReader.DocumentFromFile("");
        }

        private void CreateTemplate()
        {
            Document doc = new Document();
            DdlWriter.WriteToFile(doc,"е");

        }
   

    }

    /// <summary>
    /// дополнительная форма с ошибками
    /// </summary>
    public class MessageBoxApx : Form
    {
        private System.Windows.Forms.Button _Close;
        private System.Windows.Forms.Button _SaveReports;
        private System.Windows.Forms.Label _MessageLabel;
        private System.Windows.Forms.Button _ProtocolPrint;
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._Close = new System.Windows.Forms.Button();
            this._SaveReports = new System.Windows.Forms.Button();
            this._MessageLabel = new System.Windows.Forms.Label();
            this._ProtocolPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _Close
            // 
            this._Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._Close.Location = new System.Drawing.Point(12, 140);
            this._Close.Name = "_Close";
            this._Close.Size = new System.Drawing.Size(75, 23);
            this._Close.TabIndex = 0;
            this._Close.Text = "Закрыть";
            this._Close.UseVisualStyleBackColor = true;
            this._Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // _SaveReports
            // 
            this._SaveReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._SaveReports.Location = new System.Drawing.Point(283, 140);
            this._SaveReports.Name = "_SaveReports";
            this._SaveReports.Size = new System.Drawing.Size(117, 23);
            this._SaveReports.TabIndex = 1;
            this._SaveReports.Text = "Записать отчеты";
            this._SaveReports.UseVisualStyleBackColor = true;
            this._SaveReports.Click += new System.EventHandler(this.SaveReports_Click);
            // 
            // _MessageLabel
            // 
            this._MessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MessageLabel.Location = new System.Drawing.Point(12, 9);
            this._MessageLabel.Name = "_MessageLabel";
            this._MessageLabel.Size = new System.Drawing.Size(388, 128);
            this._MessageLabel.TabIndex = 2;
            this._MessageLabel.Text = "label1";
            this._MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ProtocolPrint
            // 
            this._ProtocolPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._ProtocolPrint.Location = new System.Drawing.Point(165, 140);
            this._ProtocolPrint.Name = "_ProtocolPrint";
            this._ProtocolPrint.Size = new System.Drawing.Size(112, 23);
            this._ProtocolPrint.TabIndex = 3;
            this._ProtocolPrint.Text = "Печать протокола";
            this._ProtocolPrint.UseVisualStyleBackColor = true;
            this._ProtocolPrint.Click += new System.EventHandler(this._ProtocolPrint_Click);
            // 
            // MessageBoxApx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 175);
            this.Controls.Add(this._ProtocolPrint);
            this.Controls.Add(this._MessageLabel);
            this.Controls.Add(this._SaveReports);
            this.Controls.Add(this._Close);
            this.Name = "MessageBoxApx";
            this.Text = "MessageBoxApx";
            this.Load += new System.EventHandler(this.MessageBoxApx_Load);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The save and print buttons start hidden. Show does not make them visible.
        /// </summary>
        public MessageBoxApx()
        {
            InitializeComponent();
            _SaveReports.Hide();
            _ProtocolPrint.Hide();
        }

        /// <summary>
        /// Opens modally and returns only after the user closes the form, which is then disposed.
        /// </summary>
        public static void Show(string title, string message)
        {
            // Each call builds a new form, so the label and title never carry over from an earlier
            // message.
            MessageBoxApx form = new MessageBoxApx();
            form._MessageLabel.Text = message;
            form.Text = title;
            form.ShowDialog();
            form.Dispose();
        }

        private void MessageBoxApx_Load(object sender, EventArgs e)
        {

        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing is copied unless the user confirms a folder. File.Copy overwrites files already
        /// in the target, and any copy exception is not caught here.
        /// </summary>
        private void SaveReports_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fd=new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                string tgtDir = fd.SelectedPath;
                // The source is the declaration folder plus a subfolder named after the
                // collector's INN.
                string srcDir = Settings.Default.DeclarationDir+"\\"+DataCollector.Collector.INN + "\\";
                string myDate = String.Format("{0}", DateTime.Today.ToString("yyyy_MM_dd"));
                // The name has the form INN_Month-Year_yyyy_MM_dd_ПРОТОКОЛ.pdf, using today's
                // date. A file made on an earlier day will not be found.
                string movefile = "\\"+string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", DataCollector.Collector.INN, "_", DataCollector.Collector.Month, "-", DataCollector.Collector.Year, "_", myDate, "_ПРОТОКОЛ.pdf");
                string movefileDop = "\\" + string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", DataCollector.Collector.INN, "_", DataCollector.Collector.Month, "-", DataCollector.Collector.Year, "_", myDate, "_Отчет.log");
                System.IO.File.Copy(srcDir + movefile, tgtDir + movefile, true);
                System.IO.File.Copy(srcDir + movefileDop, tgtDir + movefileDop, true);
              
            }
        }

        /// <summary>
        /// Builds the same dated protocol path as the save handler, so the PDF must have been
        /// written today.
        /// </summary>
        private void _ProtocolPrint_Click(object sender, EventArgs e)
        {
            string srcDir = Settings.Default.DeclarationDir + "\\" + DataCollector.Collector.INN + "\\";
            string myDate = String.Format("{0}", DateTime.Today.ToString("yyyy_MM_dd"));
            string filename = "\\" + string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", DataCollector.Collector.INN, "_", DataCollector.Collector.Month, "-", DataCollector.Collector.Year, "_", myDate, "_ПРОТОКОЛ.pdf");
            ProcessStartInfo info = new ProcessStartInfo(srcDir + filename, "/p /h");
            Process proc = new Process();

            // The "print" verb asks the shell to print the file with its associated program. The
            // "/p /h" arguments are passed to that program.
            info.Verb = "print";
            proc.StartInfo = info;
            proc.Start();
 
            
        }

            
    }
}
