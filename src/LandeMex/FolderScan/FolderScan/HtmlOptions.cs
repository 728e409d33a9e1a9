/*
 * A settings dialog for HTML output: checkboxes choose bold, italic or underline for folder and
 * file entries, buttons pick their text and surround colors and a page background, and a preview
 * group shows the result as you go. The three preview labels adresar, subor and pozadie hold the
 * chosen colors and fonts, and the public p* properties read and write those labels and the
 * checkboxes directly. Checkbox CheckedChanged handlers keep the label fonts in step through
 * changeFontStyle. buttonSave has no handler and closes the dialog through its DialogResult of OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FolderScan
{
    /// <summary>
    /// There are no separate fields for the settings; every value lives in a control's Checked,
    /// ForeColor, BackColor or Font.
    /// </summary>
    public class HtmlOptions : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkFolderB;
        /// <summary>
        /// One ColorDialog is shared by all five color buttons, so each opening starts from the
        /// last color picked with any of them.
        /// </summary>
        private ColorDialog colorPick;
        /// <summary>
        /// Folder preview label; its ForeColor and BackColor are the folder colors, and its
        /// Font.Style mirrors the three folder checkboxes.
        /// </summary>
        private Label adresar;
        /// <summary>
        /// An empty label behind the other two preview labels; only its BackColor is used, as the
        /// page background.
        /// </summary>
        private Label pozadie;
        /// <summary>
        /// Has no Click handler; its DialogResult of OK is what closes the form when it is shown as
        /// a dialog.
        /// </summary>
        private Button buttonSave;
        private ToolTip colorToolTip;
        /// <summary>
        /// File preview label; its colors are the file colors, and its text changes with
        /// checkHideInfo.
        /// </summary>
        private Label subor;
        private CheckBox checkFolderI;
        private CheckBox checkFolderU;
        private Label labelFolderText;
        private Button buttonClear;
        private GroupBox groupBoxText;
        private GroupBox groupBoxColor;
        private Label labelFileText;
        private CheckBox checkFileB;
        private CheckBox checkFileI;
        private CheckBox checkFileU;
        private Button buttonFolderForeColor;
        private Label labelFolderColor;
        private Button buttonFolderBackColor;
        private GroupBox groupBoxPreview;
        private Button buttonPageBackColor;
        private Label labelPageColor;
        private Button buttonFileForeColor;
        private Button buttonFileBackColor;
        private CheckBox checkHideInfo;
        private Label labelFileColor;

        public HtmlOptions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting this to a new value raises checkFolderB's CheckedChanged, so the preview font
        /// updates too; the other five style properties work the same way.
        /// </summary>
        public bool pFolderB
        {
            get
            {
                return this.checkFolderB.Checked;
            }
            set
            {
                this.checkFolderB.Checked = value;
            }
        }

        public bool pFolderI
        {
            get
            {
                return this.checkFolderI.Checked;
            }
            set
            {
                this.checkFolderI.Checked = value;
            }
        }

        public bool pFolderU
        {
            get
            {
                return this.checkFolderU.Checked;
            }
            set
            {
                this.checkFolderU.Checked = value;
            }
        }

        public bool pFileB
        {
            get
            {
                return this.checkFileB.Checked;
            }
            set
            {
                this.checkFileB.Checked = value;
            }
        }

        public bool pFileI
        {
            get
            {
                return this.checkFileI.Checked;
            }
            set
            {
                this.checkFileI.Checked = value;
            }
        }

        public bool pFileU
        {
            get
            {
                return this.checkFileU.Checked;
            }
            set
            {
                this.checkFileU.Checked = value;
            }
        }

        /// <summary>
        /// Writes the label color directly, without opening the color dialog.
        /// </summary>
        public Color pFolderFC
        {
            get
            {
                return this.adresar.ForeColor;
            }
            set
            {
                this.adresar.ForeColor = value;
            }
        }

        public Color pFolderBC
        {
            get
            {
                return this.adresar.BackColor;
            }
            set
            {
                this.adresar.BackColor = value;
            }
        }

        public Color pFileFC
        {
            get
            {
                return this.subor.ForeColor;
            }
            set
            {
                this.subor.ForeColor = value;
            }
        }

        public Color pFileBC
        {
            get
            {
                return this.subor.BackColor;
            }
            set
            {
                this.subor.BackColor = value;
            }
        }

        public Color pPageBC
        {
            get
            {
                return this.pozadie.BackColor;
            }
            set
            {
                this.pozadie.BackColor = value;
            }
        }

        /// <summary>
        /// Changing it swaps the sample text in subor through checkHideInfo_CheckedChanged.
        /// </summary>
        public bool pHideInfo
        {
            get
            {
                return this.checkHideInfo.Checked;
            }
            set
            {
                this.checkHideInfo.Checked = value;
            }
        }

        private void changeFontStyle(ref Label source, bool B, bool I, bool U, bool on)
        {
            if (B)
            {
                // Example: an Italic font with B turned on becomes Bold|Italic, because the
                // current Style is kept and Bold is added.
                if (on)
                    source.Font = new Font(source.Font, source.Font.Style | FontStyle.Bold);
                else
                    if (source.Font.Italic && source.Font.Underline)
                    source.Font = new Font(source.Font, FontStyle.Italic | FontStyle.Underline);
                else if (source.Font.Italic)
                    source.Font = new Font(source.Font, FontStyle.Italic);
                else if (source.Font.Underline)
                    source.Font = new Font(source.Font, FontStyle.Underline);
                else
                    source.Font = new Font(source.Font, FontStyle.Regular);
            }
            else if (I)
            {
                if (on)
                    source.Font = new Font(source.Font, source.Font.Style | FontStyle.Italic);
                else
                    if (source.Font.Bold && source.Font.Underline)
                    source.Font = new Font(source.Font, FontStyle.Bold | FontStyle.Underline);
                else if (source.Font.Bold)
                    source.Font = new Font(source.Font, FontStyle.Bold);
                else if (source.Font.Underline)
                    source.Font = new Font(source.Font, FontStyle.Underline);
                else
                    source.Font = new Font(source.Font, FontStyle.Regular);
            }
            else if (U)
            {
                if (on)
                    source.Font = new Font(source.Font, source.Font.Style | FontStyle.Underline);
                else
                    if (source.Font.Bold && source.Font.Italic)
                    source.Font = new Font(source.Font, FontStyle.Bold | FontStyle.Italic);
                else if (source.Font.Bold)
                    source.Font = new Font(source.Font, FontStyle.Bold);
                else if (source.Font.Italic)
                    source.Font = new Font(source.Font, FontStyle.Italic);
                else
                    source.Font = new Font(source.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// The current Checked state is passed as on, so the font always follows the checkbox,
        /// whether a user click or a property set changed it.
        /// </summary>
        private void checkFolderB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFolderB.Checked)
                this.changeFontStyle(ref this.adresar, true, false, false, true);
            else
                this.changeFontStyle(ref this.adresar, true, false, false, false);
        }

        private void checkFolderI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFolderI.Checked)
                this.changeFontStyle(ref this.adresar, false, true, false, true);
            else
                this.changeFontStyle(ref this.adresar, false, true, false, false);
        }

        private void checkFolderU_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFolderU.Checked)
                this.changeFontStyle(ref this.adresar, false, false, true, true);
            else
                this.changeFontStyle(ref this.adresar, false, false, true, false);
        }

        private void checkFileB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFileB.Checked)
                this.changeFontStyle(ref this.subor, true, false, false, true);
            else
                this.changeFontStyle(ref this.subor, true, false, false, false);
        }

        private void checkFileI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFileI.Checked)
                this.changeFontStyle(ref this.subor, false, true, false, true);
            else
                this.changeFontStyle(ref this.subor, false, true, false, false);
        }

        private void checkFileU_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkFileU.Checked)
                this.changeFontStyle(ref this.subor, false, false, true, true);
            else
                this.changeFontStyle(ref this.subor, false, false, true, false);
        }

        private void buttonFolderForeColor_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel applies the color, and the label repaints at once in
            // the preview.
            if (this.colorPick.ShowDialog() != DialogResult.Cancel)
                this.adresar.ForeColor = this.colorPick.Color;
        }

        private void buttonFolderBackColor_Click(object sender, EventArgs e)
        {
            if (this.colorPick.ShowDialog() != DialogResult.Cancel)
                this.adresar.BackColor = this.colorPick.Color;
        }

        private void buttonFileForeColor_Click(object sender, EventArgs e)
        {
            if (this.colorPick.ShowDialog() != DialogResult.Cancel)
                this.subor.ForeColor = this.colorPick.Color;
        }

        private void buttonFileBackColor_Click(object sender, EventArgs e)
        {
            if (this.colorPick.ShowDialog() != DialogResult.Cancel)
                this.subor.BackColor = this.colorPick.Color;
        }

        private void buttonPageBackColor_Click(object sender, EventArgs e)
        {
            if (this.colorPick.ShowDialog() != DialogResult.Cancel)
                this.pozadie.BackColor = this.colorPick.Color;
        }

        /// <summary>
        /// When checked, only the file name is shown; when unchecked, sample size and date text is
        /// appended. The label is AutoSize, so it widens to fit.
        /// </summary>
        private void checkHideInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkHideInfo.Checked)
                this.subor.Text = "súbor1.png";
            else
                this.subor.Text = "súbor1.png   1 024b, 24. 1. 2010 15:37:03,...";
        }

        /// <summary>
        /// Restores the same values InitializeComponent starts with: folder bold, file regular,
        /// black text on white, page white and info hidden.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Each change raises the checkbox's handler, which restyles the preview font. A
            // checkbox already at its target value raises no event, so its label font is left as
            // it is.
            this.checkFolderB.Checked = true;
            this.checkFolderI.Checked = false;
            this.checkFolderU.Checked = false;

            this.checkFileB.Checked = false;
            this.checkFileI.Checked = false;
            this.checkFileU.Checked = false;

            // Colors are set on the labels directly, because the color buttons only ever change
            // them through the dialog.
            this.adresar.ForeColor = Color.Black;
            this.adresar.BackColor = Color.White;
            this.subor.ForeColor = Color.Black;
            this.subor.BackColor = Color.White;
            this.pozadie.BackColor = Color.White;

            // If this was unchecked, the handler puts the short file-name text back into subor.
            this.checkHideInfo.Checked = true;
        }

        /// <summary>
        /// components only holds the tooltip, the one object built with this.components;
        /// base.Dispose disposes the controls in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places all controls and wires their events. checkFolderB and checkHideInfo
        /// are set Checked before their handlers are attached, so no handler runs here; the bold
        /// adresar font and short subor text are set directly to match those initial checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkFolderB = new System.Windows.Forms.CheckBox();
            this.colorPick = new System.Windows.Forms.ColorDialog();
            this.adresar = new System.Windows.Forms.Label();
            this.pozadie = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.colorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.subor = new System.Windows.Forms.Label();
            this.checkFolderI = new System.Windows.Forms.CheckBox();
            this.checkFolderU = new System.Windows.Forms.CheckBox();
            this.labelFolderText = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxText = new System.Windows.Forms.GroupBox();
            this.checkHideInfo = new System.Windows.Forms.CheckBox();
            this.labelFileText = new System.Windows.Forms.Label();
            this.checkFileB = new System.Windows.Forms.CheckBox();
            this.checkFileI = new System.Windows.Forms.CheckBox();
            this.checkFileU = new System.Windows.Forms.CheckBox();
            this.groupBoxColor = new System.Windows.Forms.GroupBox();
            this.buttonPageBackColor = new System.Windows.Forms.Button();
            this.labelPageColor = new System.Windows.Forms.Label();
            this.buttonFileForeColor = new System.Windows.Forms.Button();
            this.labelFileColor = new System.Windows.Forms.Label();
            this.buttonFileBackColor = new System.Windows.Forms.Button();
            this.buttonFolderForeColor = new System.Windows.Forms.Button();
            this.labelFolderColor = new System.Windows.Forms.Label();
            this.buttonFolderBackColor = new System.Windows.Forms.Button();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.groupBoxText.SuspendLayout();
            this.groupBoxColor.SuspendLayout();
            this.groupBoxPreview.SuspendLayout();
            this.SuspendLayout();
            //
            // checkFolderB
            //
            this.checkFolderB.AutoSize = true;
            this.checkFolderB.Checked = true;
            this.checkFolderB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFolderB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFolderB.Location = new System.Drawing.Point(71, 22);
            this.checkFolderB.Name = "checkFolderB";
            this.checkFolderB.Size = new System.Drawing.Size(33, 18);
            this.checkFolderB.TabIndex = 3;
            this.checkFolderB.Text = "B";
            this.checkFolderB.UseVisualStyleBackColor = true;
            this.checkFolderB.CheckedChanged += new System.EventHandler(this.checkFolderB_CheckedChanged);
            //
            // adresar
            //
            this.adresar.AutoSize = true;
            this.adresar.BackColor = System.Drawing.Color.White;
            this.adresar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.adresar.Location = new System.Drawing.Point(54, 47);
            this.adresar.Name = "adresar";
            this.adresar.Padding = new System.Windows.Forms.Padding(2);
            this.adresar.Size = new System.Drawing.Size(54, 18);
            this.adresar.TabIndex = 1;
            this.adresar.Text = "adresár";
            this.adresar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pozadie
            //
            this.pozadie.BackColor = System.Drawing.Color.White;
            this.pozadie.Location = new System.Drawing.Point(23, 29);
            this.pozadie.Name = "pozadie";
            this.pozadie.Size = new System.Drawing.Size(401, 77);
            this.pozadie.TabIndex = 0;
            this.pozadie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // buttonSave
            //
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonSave.Location = new System.Drawing.Point(235, 298);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(177, 35);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Uložiť a zatvoriť";
            this.buttonSave.UseVisualStyleBackColor = true;
            //
            // colorToolTip
            //
            this.colorToolTip.AutomaticDelay = 50;
            this.colorToolTip.AutoPopDelay = 8000;
            this.colorToolTip.InitialDelay = 50;
            this.colorToolTip.ReshowDelay = 10;
            //
            // subor
            //
            this.subor.AutoSize = true;
            this.subor.BackColor = System.Drawing.Color.White;
            this.subor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.subor.Location = new System.Drawing.Point(63, 71);
            this.subor.Name = "subor";
            this.subor.Padding = new System.Windows.Forms.Padding(2);
            this.subor.Size = new System.Drawing.Size(66, 18);
            this.subor.TabIndex = 2;
            this.subor.Text = "súbor1.png";
            this.subor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.colorToolTip.SetToolTip(this.subor, "farba adresára");
            //
            // checkFolderI
            //
            this.checkFolderI.AutoSize = true;
            this.checkFolderI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFolderI.Location = new System.Drawing.Point(110, 22);
            this.checkFolderI.Name = "checkFolderI";
            this.checkFolderI.Size = new System.Drawing.Size(29, 18);
            this.checkFolderI.TabIndex = 4;
            this.checkFolderI.Text = "I";
            this.checkFolderI.UseVisualStyleBackColor = true;
            this.checkFolderI.CheckedChanged += new System.EventHandler(this.checkFolderI_CheckedChanged);
            //
            // checkFolderU
            //
            this.checkFolderU.AutoSize = true;
            this.checkFolderU.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFolderU.Location = new System.Drawing.Point(145, 22);
            this.checkFolderU.Name = "checkFolderU";
            this.checkFolderU.Size = new System.Drawing.Size(33, 18);
            this.checkFolderU.TabIndex = 5;
            this.checkFolderU.Text = "U";
            this.checkFolderU.UseVisualStyleBackColor = true;
            this.checkFolderU.CheckedChanged += new System.EventHandler(this.checkFolderU_CheckedChanged);
            //
            // labelFolderText
            //
            this.labelFolderText.AutoSize = true;
            this.labelFolderText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFolderText.Location = new System.Drawing.Point(16, 23);
            this.labelFolderText.Name = "labelFolderText";
            this.labelFolderText.Size = new System.Drawing.Size(47, 14);
            this.labelFolderText.TabIndex = 0;
            this.labelFolderText.Text = "Adresár";
            //
            // buttonClear
            //
            this.buttonClear.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonClear.Location = new System.Drawing.Point(55, 298);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(152, 35);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Vynulovať";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            //
            // groupBoxText
            //
            this.groupBoxText.Controls.Add(this.checkHideInfo);
            this.groupBoxText.Controls.Add(this.labelFileText);
            this.groupBoxText.Controls.Add(this.checkFileB);
            this.groupBoxText.Controls.Add(this.labelFolderText);
            this.groupBoxText.Controls.Add(this.checkFileI);
            this.groupBoxText.Controls.Add(this.checkFolderB);
            this.groupBoxText.Controls.Add(this.checkFileU);
            this.groupBoxText.Controls.Add(this.checkFolderI);
            this.groupBoxText.Controls.Add(this.checkFolderU);
            this.groupBoxText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxText.Location = new System.Drawing.Point(12, 12);
            this.groupBoxText.Name = "groupBoxText";
            this.groupBoxText.Size = new System.Drawing.Size(193, 133);
            this.groupBoxText.TabIndex = 0;
            this.groupBoxText.TabStop = false;
            this.groupBoxText.Text = "Text";
            //
            // checkHideInfo
            //
            this.checkHideInfo.AutoSize = true;
            this.checkHideInfo.Checked = true;
            this.checkHideInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHideInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkHideInfo.Location = new System.Drawing.Point(37, 96);
            this.checkHideInfo.Name = "checkHideInfo";
            this.checkHideInfo.Size = new System.Drawing.Size(119, 18);
            this.checkHideInfo.TabIndex = 9;
            this.checkHideInfo.Text = "schovať informácie";
            this.checkHideInfo.UseVisualStyleBackColor = true;
            this.checkHideInfo.CheckedChanged += new System.EventHandler(this.checkHideInfo_CheckedChanged);
            //
            // labelFileText
            //
            this.labelFileText.AutoSize = true;
            this.labelFileText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFileText.Location = new System.Drawing.Point(27, 55);
            this.labelFileText.Name = "labelFileText";
            this.labelFileText.Size = new System.Drawing.Size(36, 14);
            this.labelFileText.TabIndex = 1;
            this.labelFileText.Text = "Súbor";
            //
            // checkFileB
            //
            this.checkFileB.AutoSize = true;
            this.checkFileB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFileB.Location = new System.Drawing.Point(71, 54);
            this.checkFileB.Name = "checkFileB";
            this.checkFileB.Size = new System.Drawing.Size(33, 18);
            this.checkFileB.TabIndex = 6;
            this.checkFileB.Text = "B";
            this.checkFileB.UseVisualStyleBackColor = true;
            this.checkFileB.CheckedChanged += new System.EventHandler(this.checkFileB_CheckedChanged);
            //
            // checkFileI
            //
            this.checkFileI.AutoSize = true;
            this.checkFileI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFileI.Location = new System.Drawing.Point(110, 54);
            this.checkFileI.Name = "checkFileI";
            this.checkFileI.Size = new System.Drawing.Size(29, 18);
            this.checkFileI.TabIndex = 7;
            this.checkFileI.Text = "I";
            this.checkFileI.UseVisualStyleBackColor = true;
            this.checkFileI.CheckedChanged += new System.EventHandler(this.checkFileI_CheckedChanged);
            //
            // checkFileU
            //
            this.checkFileU.AutoSize = true;
            this.checkFileU.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkFileU.Location = new System.Drawing.Point(145, 54);
            this.checkFileU.Name = "checkFileU";
            this.checkFileU.Size = new System.Drawing.Size(33, 18);
            this.checkFileU.TabIndex = 8;
            this.checkFileU.Text = "U";
            this.checkFileU.UseVisualStyleBackColor = true;
            this.checkFileU.CheckedChanged += new System.EventHandler(this.checkFileU_CheckedChanged);
            //
            // groupBoxColor
            //
            this.groupBoxColor.Controls.Add(this.buttonPageBackColor);
            this.groupBoxColor.Controls.Add(this.labelPageColor);
            this.groupBoxColor.Controls.Add(this.buttonFileForeColor);
            this.groupBoxColor.Controls.Add(this.labelFileColor);
            this.groupBoxColor.Controls.Add(this.buttonFileBackColor);
            this.groupBoxColor.Controls.Add(this.buttonFolderForeColor);
            this.groupBoxColor.Controls.Add(this.labelFolderColor);
            this.groupBoxColor.Controls.Add(this.buttonFolderBackColor);
            this.groupBoxColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxColor.Location = new System.Drawing.Point(222, 12);
            this.groupBoxColor.Name = "groupBoxColor";
            this.groupBoxColor.Size = new System.Drawing.Size(232, 133);
            this.groupBoxColor.TabIndex = 1;
            this.groupBoxColor.TabStop = false;
            this.groupBoxColor.Text = "Farby";
            //
            // buttonPageBackColor
            //
            this.buttonPageBackColor.Location = new System.Drawing.Point(84, 96);
            this.buttonPageBackColor.Name = "buttonPageBackColor";
            this.buttonPageBackColor.Size = new System.Drawing.Size(68, 23);
            this.buttonPageBackColor.TabIndex = 7;
            this.buttonPageBackColor.Text = "pozadie";
            this.buttonPageBackColor.UseVisualStyleBackColor = true;
            this.buttonPageBackColor.Click += new System.EventHandler(this.buttonPageBackColor_Click);
            //
            // labelPageColor
            //
            this.labelPageColor.AutoSize = true;
            this.labelPageColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPageColor.Location = new System.Drawing.Point(24, 100);
            this.labelPageColor.Name = "labelPageColor";
            this.labelPageColor.Size = new System.Drawing.Size(44, 14);
            this.labelPageColor.TabIndex = 2;
            this.labelPageColor.Text = "Stránka";
            //
            // buttonFileForeColor
            //
            this.buttonFileForeColor.Location = new System.Drawing.Point(84, 61);
            this.buttonFileForeColor.Name = "buttonFileForeColor";
            this.buttonFileForeColor.Size = new System.Drawing.Size(59, 23);
            this.buttonFileForeColor.TabIndex = 5;
            this.buttonFileForeColor.Text = "text";
            this.buttonFileForeColor.UseVisualStyleBackColor = true;
            this.buttonFileForeColor.Click += new System.EventHandler(this.buttonFileForeColor_Click);
            //
            // labelFileColor
            //
            this.labelFileColor.AutoSize = true;
            this.labelFileColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFileColor.Location = new System.Drawing.Point(32, 65);
            this.labelFileColor.Name = "labelFileColor";
            this.labelFileColor.Size = new System.Drawing.Size(36, 14);
            this.labelFileColor.TabIndex = 1;
            this.labelFileColor.Text = "Súbor";
            //
            // buttonFileBackColor
            //
            this.buttonFileBackColor.Location = new System.Drawing.Point(149, 61);
            this.buttonFileBackColor.Name = "buttonFileBackColor";
            this.buttonFileBackColor.Size = new System.Drawing.Size(65, 23);
            this.buttonFileBackColor.TabIndex = 6;
            this.buttonFileBackColor.Text = "okolie";
            this.buttonFileBackColor.UseVisualStyleBackColor = true;
            this.buttonFileBackColor.Click += new System.EventHandler(this.buttonFileBackColor_Click);
            //
            // buttonFolderForeColor
            //
            this.buttonFolderForeColor.Location = new System.Drawing.Point(84, 26);
            this.buttonFolderForeColor.Name = "buttonFolderForeColor";
            this.buttonFolderForeColor.Size = new System.Drawing.Size(59, 23);
            this.buttonFolderForeColor.TabIndex = 3;
            this.buttonFolderForeColor.Text = "text";
            this.buttonFolderForeColor.UseVisualStyleBackColor = true;
            this.buttonFolderForeColor.Click += new System.EventHandler(this.buttonFolderForeColor_Click);
            //
            // labelFolderColor
            //
            this.labelFolderColor.AutoSize = true;
            this.labelFolderColor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFolderColor.Location = new System.Drawing.Point(21, 30);
            this.labelFolderColor.Name = "labelFolderColor";
            this.labelFolderColor.Size = new System.Drawing.Size(47, 14);
            this.labelFolderColor.TabIndex = 0;
            this.labelFolderColor.Text = "Adresár";
            //
            // buttonFolderBackColor
            //
            this.buttonFolderBackColor.Location = new System.Drawing.Point(149, 26);
            this.buttonFolderBackColor.Name = "buttonFolderBackColor";
            this.buttonFolderBackColor.Size = new System.Drawing.Size(65, 23);
            this.buttonFolderBackColor.TabIndex = 4;
            this.buttonFolderBackColor.Text = "okolie";
            this.buttonFolderBackColor.UseVisualStyleBackColor = true;
            this.buttonFolderBackColor.Click += new System.EventHandler(this.buttonFolderBackColor_Click);
            //
            // groupBoxPreview
            //
            this.groupBoxPreview.Controls.Add(this.adresar);
            this.groupBoxPreview.Controls.Add(this.subor);
            this.groupBoxPreview.Controls.Add(this.pozadie);
            this.groupBoxPreview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxPreview.Location = new System.Drawing.Point(12, 162);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.Size = new System.Drawing.Size(442, 120);
            this.groupBoxPreview.TabIndex = 2;
            this.groupBoxPreview.TabStop = false;
            this.groupBoxPreview.Text = "Ukážka výstupu";
            //
            // HtmlOptions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 345);
            this.Controls.Add(this.groupBoxPreview);
            this.Controls.Add(this.groupBoxColor);
            this.Controls.Add(this.groupBoxText);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonSave);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HtmlOptions";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavenie HTML výstupu";
            this.groupBoxText.ResumeLayout(false);
            this.groupBoxText.PerformLayout();
            this.groupBoxColor.ResumeLayout(false);
            this.groupBoxColor.PerformLayout();
            this.groupBoxPreview.ResumeLayout(false);
            this.groupBoxPreview.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
