using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeclarationChecker
{
	partial class ProgressView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this._Stop = new System.Windows.Forms.Button();
			this._Book = new System.Windows.Forms.Label();
			this._Step = new System.Windows.Forms.Label();
			this._Page = new System.Windows.Forms.Label();
			this._Row = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _Stop
			// 
			this._Stop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this._Stop.Location = new System.Drawing.Point(12, 108);
			this._Stop.Name = "_Stop";
			this._Stop.Size = new System.Drawing.Size(268, 23);
			this._Stop.TabIndex = 0;
			this._Stop.Text = "Остановить";
			this._Stop.UseVisualStyleBackColor = true;
			this._Stop.Click += new System.EventHandler(this._Stop_Click);
			// 
			// _Book
			// 
			this._Book.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right)));
			this._Book.Location = new System.Drawing.Point(12, 9);
			this._Book.Name = "_Book";
			this._Book.Size = new System.Drawing.Size(268, 15);
			this._Book.TabIndex = 1;
			this._Book.Text = "book";
			this._Book.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Step
			// 
			this._Step.Location = new System.Drawing.Point(12, 24);
			this._Step.Name = "_Step";
			this._Step.Size = new System.Drawing.Size(268, 15);
			this._Step.TabIndex = 2;
			this._Step.Text = "step";
			this._Step.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Page
			// 
			this._Page.Location = new System.Drawing.Point(12, 39);
			this._Page.Name = "_Page";
			this._Page.Size = new System.Drawing.Size(268, 15);
			this._Page.TabIndex = 3;
			this._Page.Text = "page";
			this._Page.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Row
			// 
			this._Row.Location = new System.Drawing.Point(12, 54);
			this._Row.Name = "_Row";
			this._Row.Size = new System.Drawing.Size(268, 15);
			this._Row.TabIndex = 4;
			this._Row.Text = "row";
			this._Row.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// ProgressView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 143);
			this.ControlBox = false;
			this.Controls.Add(this._Row);
			this.Controls.Add(this._Page);
			this.Controls.Add(this._Step);
			this.Controls.Add(this._Book);
			this.Controls.Add(this._Stop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ProgressView";
			this.ShowInTaskbar = false;
			this.Text = "Обработка";
			this.ResumeLayout(false);
		}
		
		#endregion
		
		private Button _Stop;
		private Label _Book;
		private Label _Step;
		private Label _Page;
		private Label _Row;

		public string BookName
		{
			get { return _Book.Text; }
			set
			{
				string rep = value;
				if(!IsClose) Invoke(new MethodInvoker(() => {_Book.Text = rep; }));
			}
		}

		public string StepName
		{
			get { return _Step.Text; }
			set { 
				string rep = value;
				if (!IsClose) Invoke(new MethodInvoker(() =>
				{
					_Step.Text = rep;
				}));
			}
		}

		public string PageName
		{
			get { return _Page.Text; }
			set
			{
				string rep = value;
				if (!IsClose) Invoke(new MethodInvoker(() =>
				{
					_Page.Text = rep;
				}));
			}
		}

		public string RowNumber
		{
			get { return _Row.Text; }
			set
			{
				string rep = value;
				if (!IsClose) Invoke(new MethodInvoker(() =>
				{
					_Row.Text = rep;
				}));
			}

		}
		private bool br;
		public bool IsClose
		{
			get { return br; }
			private set { br = value; }
		}
	}
}
