/*
 * Builds a fixed-size about box with the program name, a description and an author line. The close
 * button returns DialogResult.OK and is also the accept button, so Enter closes the form.
 */
using System.Windows.Forms;


namespace FolderScan
{
    public class About : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labelName;
        private Label labelInfo;
        private Label labelAuthor;
        private Button buttonClose;



        public About()
        {
            InitializeComponent();
        }



        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the null check skips that call and only
            // the base disposal runs.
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
            this.labelName = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelName.Location = new System.Drawing.Point(20, 19);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(99, 19);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "FolderScan";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(21, 50);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(250, 42);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Uloží zoznam súborov alebo adresárov zvoleného adresára ako textový súbor alebo HTML stránku.";
            // 
            // labelAuthor
            // 
            this.labelAuthor.AutoSize = true;
            this.labelAuthor.Location = new System.Drawing.Point(21, 100);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(86, 13);
            this.labelAuthor.TabIndex = 2;
            this.labelAuthor.Text = "Autor: LandeMex";
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(186, 130);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 33);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Zavrieť";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 180);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelAuthor);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelName);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.folder_icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "O programe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
