/*
 * Builds a fixed-size help dialog whose read-only, non-tabbable multiline text box lists the steps
 * for saving a folder listing. Its close button returns DialogResult.OK and is the accept button.
 */
using System.Windows.Forms;


namespace FolderScan
{
    public class HowTo : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox textBoxHowTo;
        private Button buttonClose;



        public HowTo()
        {
            InitializeComponent();
        }



        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so only the base disposal does any work.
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
            this.textBoxHowTo = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxHowTo
            // 
            this.textBoxHowTo.BackColor = System.Drawing.Color.White;
            this.textBoxHowTo.Location = new System.Drawing.Point(12, 12);
            this.textBoxHowTo.Multiline = true;
            this.textBoxHowTo.Name = "textBoxHowTo";
            this.textBoxHowTo.ReadOnly = true;
            this.textBoxHowTo.Size = new System.Drawing.Size(360, 190);
            this.textBoxHowTo.TabIndex = 0;
            this.textBoxHowTo.TabStop = false;
            this.textBoxHowTo.Text = "1. Zvoľte adresár tlačidlom \"Vybrať adresár\", cez Súbor > Vybrať adresár, alebo ho pretiahnite do okna.\r\n\r\n" +
                "2. Nastavte Zoradiť, Vypísať, Vytvoriť a Vynechať, hĺbku a filtre oddelené čiarkou (napríklad *.txt,*.cs).\r\n\r\n" +
                "3. Kliknite na \"Uložiť zoznam\" a zadajte názov súboru s príponou .txt alebo .html.\r\n\r\n" +
                "Vzhľad HTML stránky nastavíte v Nastavenia > HTML výstup. Súbor > Otvoriť po uložení otvorí zoznam hneď po uložení.";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(287, 215);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 33);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Zavrieť";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // HowTo
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.textBoxHowTo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.folder_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HowTo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tvorba zoznamu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
