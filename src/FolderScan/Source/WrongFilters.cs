/*
 * Shows a fixed, always-on-top dialog with two read-only text boxes, filled through
 * SetWrongFilters and SetActualFilters, and closes with DialogResult.Yes or No from its buttons.
 * The setters rely on the constructor having run InitializeComponent first.
 */
using System.Windows.Forms;


namespace FolderScan
{
    public class WrongFilters : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labelWrong;
        private Button buttonYes;
        private Button buttonNo;
        private Label labelActual;
        private TextBox textBoxFilters;
        private TextBox textBoxWrongFilters;



        public WrongFilters()
        {
            InitializeComponent();
        }




        /// <summary>
        /// This method set text to textBoxFilters
        /// </summary>
        public void SetActualFilters(string filters)
        {
            // The box is read-only, so callers can only fill it through this setter.
            textBoxFilters.Text = filters;
        }




        /// <summary>
        /// This method set text to textBoxWrongFilters
        /// </summary>
        public void SetWrongFilters(string filters)
        {
            textBoxWrongFilters.Text = filters;
        }



        protected override void Dispose(bool disposing)
        {
            // The null check keeps disposal from failing when components was never assigned, and
            // base.Dispose then releases the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// This method generate form
        /// </summary>
        private void InitializeComponent()
        {
            this.labelWrong = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.labelActual = new System.Windows.Forms.Label();
            this.textBoxFilters = new System.Windows.Forms.TextBox();
            this.textBoxWrongFilters = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelWrong
            // 
            this.labelWrong.AutoSize = true;
            this.labelWrong.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWrong.Location = new System.Drawing.Point(50, 19);
            this.labelWrong.Name = "labelWrong";
            this.labelWrong.Size = new System.Drawing.Size(188, 13);
            this.labelWrong.TabIndex = 0;
            this.labelWrong.Text = "Nesprávne filtre boli vynechané!";
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(121, 167);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(138, 33);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "Áno, pokračovať";
            this.buttonYes.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(30, 167);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(85, 33);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "Nie";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // labelActual
            // 
            this.labelActual.AutoSize = true;
            this.labelActual.Location = new System.Drawing.Point(63, 98);
            this.labelActual.Name = "labelActual";
            this.labelActual.Size = new System.Drawing.Size(163, 13);
            this.labelActual.TabIndex = 3;
            this.labelActual.Text = "Vyhovuje Vám nasledovný filter?";
            // 
            // textBoxFilters
            // 
            this.textBoxFilters.BackColor = System.Drawing.Color.White;
            this.textBoxFilters.Location = new System.Drawing.Point(73, 122);
            this.textBoxFilters.Name = "textBoxFilters";
            this.textBoxFilters.ReadOnly = true;
            this.textBoxFilters.Size = new System.Drawing.Size(143, 21);
            this.textBoxFilters.TabIndex = 4;
            this.textBoxFilters.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxWrongFilters
            // 
            this.textBoxWrongFilters.BackColor = System.Drawing.Color.White;
            this.textBoxWrongFilters.Location = new System.Drawing.Point(73, 43);
            this.textBoxWrongFilters.Name = "textBoxWrongFilters";
            this.textBoxWrongFilters.ReadOnly = true;
            this.textBoxWrongFilters.Size = new System.Drawing.Size(143, 21);
            this.textBoxWrongFilters.TabIndex = 5;
            this.textBoxWrongFilters.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // WrongFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 219);
            this.Controls.Add(this.textBoxWrongFilters);
            this.Controls.Add(this.textBoxFilters);
            this.Controls.Add(this.labelActual);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelWrong);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.folder_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WrongFilters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nesprávne filtre!";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
