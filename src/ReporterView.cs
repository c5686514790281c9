/*
 * Shows a Reporter's report text in a scrollable text box and lets the user close, print or
 * preview it. Print and preview each attach Document_PrintPage to a new PrintDocument. That
 * handler draws lines from the shared myReader field, one page per call, so the reader must be
 * rebuilt from the text box before every print run. Otherwise a later run would find it already at
 * its end. Whatever the text box holds at that moment is what gets printed, including user edits.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

namespace DeclarationChecker
{
    /// <summary>
    /// Класс формирования формы печати
    /// </summary>
    public class ReporterView : Form
    {
        private Button _Close;
        private Button _Print;
        private TextBox reportContent;
        private Button _PrintPreview;
        private Button _CreateNotice;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// конструктор формирования формы печати
        /// </summary>
        /// <param name="reporter"></param>
        public ReporterView(Reporter reporter)
        {
            InitializeComponent();

            // The report is read once here, so later changes in the reporter do not refresh the
            // box.
            reportContent.Text = reporter.GetReport();

            if ( !Properties.Settings.Default.NoInsertInDatabase )
            {
                if (reporter.Status == CheckStatus.Error)
                {
                    _CreateNotice.Visible = true;
                }
            }
            _CreateNotice.Visible = false;
        }

        /// <summary>
        /// Contained components are released only on an explicit dispose; the base form then
        /// releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are configured, so the form is laid out once at the
        /// end. Bottom anchors keep the buttons below the text box as the form resizes, and the
        /// notice button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            _Close = new Button();
            _Print = new Button();
            reportContent = new TextBox();
            _PrintPreview = new Button();
            _CreateNotice = new Button();
            this.SuspendLayout();
            // 
            // _Close
            // 
            _Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _Close.Location = new Point(327, 491);
            _Close.Name = "_Close";
            _Close.Size = new Size(75, 23);
            _Close.TabIndex = 0;
            _Close.Text = "Закрыть";
            _Close.UseVisualStyleBackColor = true;
            _Close.Click += new EventHandler(Close_Click);
            // 
            // _Print
            // 
            _Print.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _Print.Location = new Point(12, 462);
            _Print.Name = "_Print";
            _Print.Size = new Size(75, 23);
            _Print.TabIndex = 1;
            _Print.Text = "Печать";
            _Print.UseVisualStyleBackColor = true;
            _Print.Click += new EventHandler(Print_Click);
            // 
            // reportContent
            // 
            reportContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            reportContent.Location = new Point(12, 12);
            reportContent.Multiline = true;
            reportContent.Name = "reportContent";
            reportContent.ScrollBars = ScrollBars.Both;
            reportContent.Size = new Size(390, 444);
            reportContent.TabIndex = 2;
            // 
            // _PrintPreview
            // 
            _PrintPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _PrintPreview.Location = new Point(93, 462);
            _PrintPreview.Name = "_PrintPreview";
            _PrintPreview.Size = new Size(112, 23);
            _PrintPreview.TabIndex = 3;
            _PrintPreview.Text = "Просмотр печати";
            _PrintPreview.UseVisualStyleBackColor = true;
            _PrintPreview.Click += new EventHandler(_PrintPreview_Click);
            // 
            // _CreateNotice
            // 
            _CreateNotice.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _CreateNotice.ForeColor = Color.Red;
            _CreateNotice.Location = new Point(12, 491);
            _CreateNotice.Name = "_CreateNotice";
            _CreateNotice.Size = new Size(193, 23);
            _CreateNotice.TabIndex = 5;
            _CreateNotice.Text = "Сформировать предписание";
            _CreateNotice.UseVisualStyleBackColor = true;
            _CreateNotice.Visible = false;
            _CreateNotice.Click += new EventHandler(_CreateNotice_Click);
            // 
            // ReporterView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(414, 526);
            this.Controls.Add(_CreateNotice);
            this.Controls.Add(_PrintPreview);
            this.Controls.Add(reportContent);
            this.Controls.Add(_Print);
            this.Controls.Add(_Close);
            this.MinimumSize = new Size(422, 500);
            this.Name = "ReporterView";
            this.Text = "Просмотр отчета";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// обработчик кнопки "закрыть"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Reader of the report text to print next.
        private StringReader myReader;

        /// <summary>
        /// обработчик кнопки "печать" 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog1 = new PrintDialog();
            printDialog1.Document = new PrintDocument();
            printDialog1.Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
            string content = reportContent.Text;
            // The reader is rebuilt before the dialog so each print starts from the first line of
            // the current text, not where a previous print or preview stopped.
            myReader = new StringReader(content); 

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Print raises PrintPage once per page until the handler sets HasMorePages to
                // false.
                printDialog1.Document.Print();
            }
        }

        /// <summary>
        /// сбор и формирование данных для печати
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ev"></param>
        protected void Document_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Lines per page is the margin height divided by the font's line height, kept as a
            // float. For example, a height of 900 with 15 per line gives 60 lines.
            float linesPerPage = 0;
            float yPos = 0;
            // The loop tests count before calling ReadLine, so a full page stops without reading,
            // and no line is lost between pages.
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;
            // The text box's font is used so the printout matches the screen. It belongs to the
            // control and is not disposed here.
            Font font = reportContent.Font;
            SolidBrush brush = new SolidBrush(Color.Black);

            // Calculate the lines per page.
            linesPerPage = ev.MarginBounds.Height / 
               font.GetHeight(ev.Graphics);

            // Print each line of the file.
            while (count < linesPerPage &&
               ((line = myReader.ReadLine()) != null))
            {
               // Each line sits count line-heights below the top margin. At 15 per line, the
               // fourth line (count 3) is drawn 45 below it.
               yPos = topMargin + (count *
                  font.GetHeight(ev.Graphics));

               ev.Graphics.DrawString(line, font,
                  brush, leftMargin,
                  yPos, new StringFormat());

               count++;
            }

            // If PrintPageEventArgs.HasMorePages is true,
            // the PrintDocument object calls the PrintPage
            // event handler again.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;

            // The brush is the only drawing object created in this handler, so it is the one
            // disposed.
            brush.Dispose();
        }

        /// <summary>
        /// Обработчик кнопки "Просмотр печати"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _PrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                string content = reportContent.Text;
                // Preview renders every page and so consumes the reader; it is recreated here for
                // the same reason as in Print_Click, and again at the start of each print of the
                // document, so that printing from the preview's toolbar prints the report again.
                myReader = new StringReader(content);

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = new PrintDocument();
                printPreviewDialog1.Document.BeginPrint += (s, ev) => myReader = new StringReader(content);
                printPreviewDialog1.Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
                printPreviewDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure while building or showing the preview is only written to the console,
                // and the form stays open.
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// обработчик кнопки "сформировать предписание"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _CreateNotice_Click(object sender, EventArgs e)
        {
        }

    }
}
