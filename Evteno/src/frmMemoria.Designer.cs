namespace Evteno
{
    partial class frmMemoria : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent ()
        {
            this.lblMem1 = new System.Windows.Forms.Label();
            this.textDesc1 = new System.Windows.Forms.TextBox();
            this.lblMem2 = new System.Windows.Forms.Label();
            this.lblMem3 = new System.Windows.Forms.Label();
            this.lblMem4 = new System.Windows.Forms.Label();
            this.lblMem5 = new System.Windows.Forms.Label();
            this.lblMem6 = new System.Windows.Forms.Label();
            this.lblMem7 = new System.Windows.Forms.Label();
            this.lblMem8 = new System.Windows.Forms.Label();
            this.textDesc2 = new System.Windows.Forms.TextBox();
            this.textDesc3 = new System.Windows.Forms.TextBox();
            this.textDesc4 = new System.Windows.Forms.TextBox();
            this.textDesc5 = new System.Windows.Forms.TextBox();
            this.textDesc6 = new System.Windows.Forms.TextBox();
            this.textDesc7 = new System.Windows.Forms.TextBox();
            this.textDesc8 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCancella8 = new System.Windows.Forms.Button();
            this.btnCancella7 = new System.Windows.Forms.Button();
            this.btnCancella6 = new System.Windows.Forms.Button();
            this.btnCancella5 = new System.Windows.Forms.Button();
            this.btnCancella4 = new System.Windows.Forms.Button();
            this.btnCancella3 = new System.Windows.Forms.Button();
            this.btnCancella2 = new System.Windows.Forms.Button();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.lblTime5 = new System.Windows.Forms.Label();
            this.lblTime6 = new System.Windows.Forms.Label();
            this.lblTime7 = new System.Windows.Forms.Label();
            this.lblTime8 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSalva8 = new System.Windows.Forms.Button();
            this.btnSfoglia8 = new System.Windows.Forms.Button();
            this.btnRec8 = new System.Windows.Forms.Button();
            this.btnPlay8 = new System.Windows.Forms.Button();
            this.btnSalva7 = new System.Windows.Forms.Button();
            this.btnSfoglia7 = new System.Windows.Forms.Button();
            this.btnRec7 = new System.Windows.Forms.Button();
            this.btnPlay7 = new System.Windows.Forms.Button();
            this.btnSalva6 = new System.Windows.Forms.Button();
            this.btnSfoglia6 = new System.Windows.Forms.Button();
            this.btnRec6 = new System.Windows.Forms.Button();
            this.btnPlay6 = new System.Windows.Forms.Button();
            this.btnSalva5 = new System.Windows.Forms.Button();
            this.btnSfoglia5 = new System.Windows.Forms.Button();
            this.btnRec5 = new System.Windows.Forms.Button();
            this.btnPlay5 = new System.Windows.Forms.Button();
            this.btnSalva4 = new System.Windows.Forms.Button();
            this.btnSfoglia4 = new System.Windows.Forms.Button();
            this.btnRec4 = new System.Windows.Forms.Button();
            this.btnPlay4 = new System.Windows.Forms.Button();
            this.btnSalva3 = new System.Windows.Forms.Button();
            this.btnSfoglia3 = new System.Windows.Forms.Button();
            this.btnRec3 = new System.Windows.Forms.Button();
            this.btnPlay3 = new System.Windows.Forms.Button();
            this.btnSalva2 = new System.Windows.Forms.Button();
            this.btnSfoglia2 = new System.Windows.Forms.Button();
            this.btnRec2 = new System.Windows.Forms.Button();
            this.btnPlay2 = new System.Windows.Forms.Button();
            this.btnCancella1 = new System.Windows.Forms.Button();
            this.btnSalva1 = new System.Windows.Forms.Button();
            this.btnSfoglia1 = new System.Windows.Forms.Button();
            this.btnRec1 = new System.Windows.Forms.Button();
            this.btnPlay1 = new System.Windows.Forms.Button();
            this.lblLen1 = new System.Windows.Forms.Label();
            this.lblLen2 = new System.Windows.Forms.Label();
            this.lblLen3 = new System.Windows.Forms.Label();
            this.lblLen4 = new System.Windows.Forms.Label();
            this.lblLen5 = new System.Windows.Forms.Label();
            this.lblLen6 = new System.Windows.Forms.Label();
            this.lblLen7 = new System.Windows.Forms.Label();
            this.lblLen8 = new System.Windows.Forms.Label();
            this.lblMem9 = new System.Windows.Forms.Label();
            this.lblMem10 = new System.Windows.Forms.Label();
            this.lblMem11 = new System.Windows.Forms.Label();
            this.lblMem12 = new System.Windows.Forms.Label();
            this.lblMem13 = new System.Windows.Forms.Label();
            this.lblMem14 = new System.Windows.Forms.Label();
            this.lblMem15 = new System.Windows.Forms.Label();
            this.lblMem16 = new System.Windows.Forms.Label();
            this.lblLen9 = new System.Windows.Forms.Label();
            this.lblLen10 = new System.Windows.Forms.Label();
            this.lblLen11 = new System.Windows.Forms.Label();
            this.lblLen12 = new System.Windows.Forms.Label();
            this.lblLen13 = new System.Windows.Forms.Label();
            this.lblLen14 = new System.Windows.Forms.Label();
            this.lblLen15 = new System.Windows.Forms.Label();
            this.lblLen16 = new System.Windows.Forms.Label();
            this.btnSalva9 = new System.Windows.Forms.Button();
            this.btnSfoglia9 = new System.Windows.Forms.Button();
            this.btnRec9 = new System.Windows.Forms.Button();
            this.btnPlay9 = new System.Windows.Forms.Button();
            this.btnSalva10 = new System.Windows.Forms.Button();
            this.btnSfoglia10 = new System.Windows.Forms.Button();
            this.btnRec10 = new System.Windows.Forms.Button();
            this.btnPlay10 = new System.Windows.Forms.Button();
            this.btnSalva11 = new System.Windows.Forms.Button();
            this.btnSfoglia11 = new System.Windows.Forms.Button();
            this.btnRec11 = new System.Windows.Forms.Button();
            this.btnPlay11 = new System.Windows.Forms.Button();
            this.btnSalva12 = new System.Windows.Forms.Button();
            this.btnSfoglia12 = new System.Windows.Forms.Button();
            this.btnRec12 = new System.Windows.Forms.Button();
            this.btnPlay12 = new System.Windows.Forms.Button();
            this.btnSalva13 = new System.Windows.Forms.Button();
            this.btnSfoglia13 = new System.Windows.Forms.Button();
            this.btnRec13 = new System.Windows.Forms.Button();
            this.btnPlay13 = new System.Windows.Forms.Button();
            this.btnSalva14 = new System.Windows.Forms.Button();
            this.btnSfoglia14 = new System.Windows.Forms.Button();
            this.btnRec14 = new System.Windows.Forms.Button();
            this.btnPlay14 = new System.Windows.Forms.Button();
            this.btnSalva15 = new System.Windows.Forms.Button();
            this.btnSfoglia15 = new System.Windows.Forms.Button();
            this.btnRec15 = new System.Windows.Forms.Button();
            this.btnPlay15 = new System.Windows.Forms.Button();
            this.btnSalva16 = new System.Windows.Forms.Button();
            this.btnSfoglia16 = new System.Windows.Forms.Button();
            this.btnRec16 = new System.Windows.Forms.Button();
            this.btnPlay16 = new System.Windows.Forms.Button();
            this.lblTime9 = new System.Windows.Forms.Label();
            this.textDesc9 = new System.Windows.Forms.TextBox();
            this.btnCancella9 = new System.Windows.Forms.Button();
            this.lblTime10 = new System.Windows.Forms.Label();
            this.textDesc10 = new System.Windows.Forms.TextBox();
            this.btnCancella10 = new System.Windows.Forms.Button();
            this.lblTime11 = new System.Windows.Forms.Label();
            this.textDesc11 = new System.Windows.Forms.TextBox();
            this.btnCancella11 = new System.Windows.Forms.Button();
            this.lblTime12 = new System.Windows.Forms.Label();
            this.textDesc12 = new System.Windows.Forms.TextBox();
            this.btnCancella12 = new System.Windows.Forms.Button();
            this.lblTime13 = new System.Windows.Forms.Label();
            this.textDesc13 = new System.Windows.Forms.TextBox();
            this.btnCancella13 = new System.Windows.Forms.Button();
            this.lblTime14 = new System.Windows.Forms.Label();
            this.textDesc14 = new System.Windows.Forms.TextBox();
            this.btnCancella14 = new System.Windows.Forms.Button();
            this.lblTime15 = new System.Windows.Forms.Label();
            this.textDesc15 = new System.Windows.Forms.TextBox();
            this.btnCancella15 = new System.Windows.Forms.Button();
            this.lblTime16 = new System.Windows.Forms.Label();
            this.textDesc16 = new System.Windows.Forms.TextBox();
            this.btnCancella16 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblMem1
            this.lblMem1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem1.Location = new System.Drawing.Point(14, 37);
            this.lblMem1.Name = "lblMem1";
            this.lblMem1.Size = new System.Drawing.Size(29, 28);
            this.lblMem1.TabIndex = 1;
            this.lblMem1.Text = "1";
            this.lblMem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // textDesc1
            this.textDesc1.Location = new System.Drawing.Point(172, 42);
            this.textDesc1.MaxLength = 30;
            this.textDesc1.Name = "textDesc1";
            this.textDesc1.Size = new System.Drawing.Size(246, 20);
            this.textDesc1.TabIndex = 6;
            this.textDesc1.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // lblMem2
            this.lblMem2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem2.Location = new System.Drawing.Point(14, 74);
            this.lblMem2.Name = "lblMem2";
            this.lblMem2.Size = new System.Drawing.Size(29, 28);
            this.lblMem2.TabIndex = 7;
            this.lblMem2.Text = "2";
            this.lblMem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem3
            this.lblMem3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem3.Location = new System.Drawing.Point(14, 111);
            this.lblMem3.Name = "lblMem3";
            this.lblMem3.Size = new System.Drawing.Size(29, 28);
            this.lblMem3.TabIndex = 8;
            this.lblMem3.Text = "3";
            this.lblMem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem4
            this.lblMem4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem4.Location = new System.Drawing.Point(14, 148);
            this.lblMem4.Name = "lblMem4";
            this.lblMem4.Size = new System.Drawing.Size(29, 28);
            this.lblMem4.TabIndex = 9;
            this.lblMem4.Text = "4";
            this.lblMem4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem5
            this.lblMem5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem5.Location = new System.Drawing.Point(14, 185);
            this.lblMem5.Name = "lblMem5";
            this.lblMem5.Size = new System.Drawing.Size(29, 28);
            this.lblMem5.TabIndex = 10;
            this.lblMem5.Text = "5";
            this.lblMem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem6
            this.lblMem6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem6.Location = new System.Drawing.Point(14, 222);
            this.lblMem6.Name = "lblMem6";
            this.lblMem6.Size = new System.Drawing.Size(29, 28);
            this.lblMem6.TabIndex = 11;
            this.lblMem6.Text = "6";
            this.lblMem6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem7
            this.lblMem7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem7.Location = new System.Drawing.Point(14, 259);
            this.lblMem7.Name = "lblMem7";
            this.lblMem7.Size = new System.Drawing.Size(29, 28);
            this.lblMem7.TabIndex = 12;
            this.lblMem7.Text = "7";
            this.lblMem7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem8
            this.lblMem8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem8.Location = new System.Drawing.Point(14, 296);
            this.lblMem8.Name = "lblMem8";
            this.lblMem8.Size = new System.Drawing.Size(29, 28);
            this.lblMem8.TabIndex = 13;
            this.lblMem8.Text = "8";
            this.lblMem8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // textDesc2
            this.textDesc2.Location = new System.Drawing.Point(172, 79);
            this.textDesc2.MaxLength = 30;
            this.textDesc2.Name = "textDesc2";
            this.textDesc2.Size = new System.Drawing.Size(246, 20);
            this.textDesc2.TabIndex = 19;
            this.textDesc2.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc3
            this.textDesc3.Location = new System.Drawing.Point(172, 116);
            this.textDesc3.MaxLength = 30;
            this.textDesc3.Name = "textDesc3";
            this.textDesc3.Size = new System.Drawing.Size(246, 20);
            this.textDesc3.TabIndex = 25;
            this.textDesc3.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc4
            this.textDesc4.Location = new System.Drawing.Point(172, 153);
            this.textDesc4.MaxLength = 30;
            this.textDesc4.Name = "textDesc4";
            this.textDesc4.Size = new System.Drawing.Size(246, 20);
            this.textDesc4.TabIndex = 31;
            this.textDesc4.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc5
            this.textDesc5.Location = new System.Drawing.Point(172, 190);
            this.textDesc5.MaxLength = 30;
            this.textDesc5.Name = "textDesc5";
            this.textDesc5.Size = new System.Drawing.Size(246, 20);
            this.textDesc5.TabIndex = 37;
            this.textDesc5.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc6
            this.textDesc6.Location = new System.Drawing.Point(172, 227);
            this.textDesc6.MaxLength = 30;
            this.textDesc6.Name = "textDesc6";
            this.textDesc6.Size = new System.Drawing.Size(246, 20);
            this.textDesc6.TabIndex = 43;
            this.textDesc6.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc7
            this.textDesc7.Location = new System.Drawing.Point(172, 264);
            this.textDesc7.MaxLength = 30;
            this.textDesc7.Name = "textDesc7";
            this.textDesc7.Size = new System.Drawing.Size(246, 20);
            this.textDesc7.TabIndex = 49;
            this.textDesc7.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // textDesc8
            this.textDesc8.Location = new System.Drawing.Point(172, 301);
            this.textDesc8.MaxLength = 30;
            this.textDesc8.Name = "textDesc8";
            this.textDesc8.Size = new System.Drawing.Size(246, 20);
            this.textDesc8.TabIndex = 55;
            this.textDesc8.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // label8
            this.label8.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(2, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(531, 23);
            this.label8.TabIndex = 56;
            this.label8.Text = "Memorie audio";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label9
            this.label9.Location = new System.Drawing.Point(12, 628);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(358, 48);
            this.label9.TabIndex = 57;
            this.label9.Text = "E\' possibile registrare fino a 16 messaggi da riprodurre tramite console.  Le mem" +
    "orie si manterranno anche alla chiusura del programma";
            // btnCancella8
            this.btnCancella8.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella8.Location = new System.Drawing.Point(424, 296);
            this.btnCancella8.Name = "btnCancella8";
            this.btnCancella8.Size = new System.Drawing.Size(28, 28);
            this.btnCancella8.TabIndex = 54;
            this.btnCancella8.UseVisualStyleBackColor = true;
            this.btnCancella8.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella7
            this.btnCancella7.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella7.Location = new System.Drawing.Point(424, 259);
            this.btnCancella7.Name = "btnCancella7";
            this.btnCancella7.Size = new System.Drawing.Size(28, 28);
            this.btnCancella7.TabIndex = 48;
            this.btnCancella7.UseVisualStyleBackColor = true;
            this.btnCancella7.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella6
            this.btnCancella6.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella6.Location = new System.Drawing.Point(424, 222);
            this.btnCancella6.Name = "btnCancella6";
            this.btnCancella6.Size = new System.Drawing.Size(28, 28);
            this.btnCancella6.TabIndex = 42;
            this.btnCancella6.UseVisualStyleBackColor = true;
            this.btnCancella6.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella5
            this.btnCancella5.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella5.Location = new System.Drawing.Point(424, 185);
            this.btnCancella5.Name = "btnCancella5";
            this.btnCancella5.Size = new System.Drawing.Size(28, 28);
            this.btnCancella5.TabIndex = 36;
            this.btnCancella5.UseVisualStyleBackColor = true;
            this.btnCancella5.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella4
            this.btnCancella4.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella4.Location = new System.Drawing.Point(424, 148);
            this.btnCancella4.Name = "btnCancella4";
            this.btnCancella4.Size = new System.Drawing.Size(28, 28);
            this.btnCancella4.TabIndex = 30;
            this.btnCancella4.UseVisualStyleBackColor = true;
            this.btnCancella4.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella3
            this.btnCancella3.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella3.Location = new System.Drawing.Point(424, 111);
            this.btnCancella3.Name = "btnCancella3";
            this.btnCancella3.Size = new System.Drawing.Size(28, 28);
            this.btnCancella3.TabIndex = 24;
            this.btnCancella3.UseVisualStyleBackColor = true;
            this.btnCancella3.Click += new System.EventHandler(this.btnCancella_Click);
            // btnCancella2
            this.btnCancella2.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella2.Location = new System.Drawing.Point(424, 74);
            this.btnCancella2.Name = "btnCancella2";
            this.btnCancella2.Size = new System.Drawing.Size(28, 28);
            this.btnCancella2.TabIndex = 18;
            this.btnCancella2.UseVisualStyleBackColor = true;
            this.btnCancella2.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime1
            this.lblTime1.AutoSize = true;
            this.lblTime1.Location = new System.Drawing.Point(172, 45);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(34, 13);
            this.lblTime1.TabIndex = 58;
            this.lblTime1.Text = "00:00";
            this.lblTime1.Visible = false;
            // lblTime2
            this.lblTime2.AutoSize = true;
            this.lblTime2.Location = new System.Drawing.Point(172, 82);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(34, 13);
            this.lblTime2.TabIndex = 59;
            this.lblTime2.Text = "00:00";
            this.lblTime2.Visible = false;
            this.lblTime2.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // lblTime3
            this.lblTime3.AutoSize = true;
            this.lblTime3.Location = new System.Drawing.Point(172, 119);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(34, 13);
            this.lblTime3.TabIndex = 60;
            this.lblTime3.Text = "00:00";
            this.lblTime3.Visible = false;
            // lblTime4
            this.lblTime4.AutoSize = true;
            this.lblTime4.Location = new System.Drawing.Point(172, 156);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(34, 13);
            this.lblTime4.TabIndex = 61;
            this.lblTime4.Text = "00:00";
            this.lblTime4.Visible = false;
            // lblTime5
            this.lblTime5.AutoSize = true;
            this.lblTime5.Location = new System.Drawing.Point(172, 193);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new System.Drawing.Size(34, 13);
            this.lblTime5.TabIndex = 62;
            this.lblTime5.Text = "00:00";
            this.lblTime5.Visible = false;
            // lblTime6
            this.lblTime6.AutoSize = true;
            this.lblTime6.Location = new System.Drawing.Point(172, 230);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(34, 13);
            this.lblTime6.TabIndex = 63;
            this.lblTime6.Text = "00:00";
            this.lblTime6.Visible = false;
            // lblTime7
            this.lblTime7.AutoSize = true;
            this.lblTime7.Location = new System.Drawing.Point(172, 267);
            this.lblTime7.Name = "lblTime7";
            this.lblTime7.Size = new System.Drawing.Size(34, 13);
            this.lblTime7.TabIndex = 64;
            this.lblTime7.Text = "00:00";
            this.lblTime7.Visible = false;
            // lblTime8
            this.lblTime8.AutoSize = true;
            this.lblTime8.Location = new System.Drawing.Point(172, 304);
            this.lblTime8.Name = "lblTime8";
            this.lblTime8.Size = new System.Drawing.Size(34, 13);
            this.lblTime8.TabIndex = 65;
            this.lblTime8.Text = "00:00";
            this.lblTime8.Visible = false;
            // openFileDialog1
            this.openFileDialog1.FileName = "openFileDialog1";
            // btnSalva8
            this.btnSalva8.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva8.Location = new System.Drawing.Point(138, 296);
            this.btnSalva8.Name = "btnSalva8";
            this.btnSalva8.Size = new System.Drawing.Size(28, 28);
            this.btnSalva8.TabIndex = 53;
            this.btnSalva8.UseVisualStyleBackColor = true;
            this.btnSalva8.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia8
            this.btnSfoglia8.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia8.Location = new System.Drawing.Point(109, 296);
            this.btnSfoglia8.Name = "btnSfoglia8";
            this.btnSfoglia8.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia8.TabIndex = 52;
            this.btnSfoglia8.UseVisualStyleBackColor = true;
            this.btnSfoglia8.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec8
            this.btnRec8.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec8.Location = new System.Drawing.Point(80, 296);
            this.btnRec8.Name = "btnRec8";
            this.btnRec8.Size = new System.Drawing.Size(28, 28);
            this.btnRec8.TabIndex = 51;
            this.btnRec8.Tag = "-";
            this.btnRec8.UseVisualStyleBackColor = true;
            this.btnRec8.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay8
            this.btnPlay8.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay8.Location = new System.Drawing.Point(51, 296);
            this.btnPlay8.Name = "btnPlay8";
            this.btnPlay8.Size = new System.Drawing.Size(28, 28);
            this.btnPlay8.TabIndex = 50;
            this.btnPlay8.UseVisualStyleBackColor = true;
            this.btnPlay8.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva7
            this.btnSalva7.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva7.Location = new System.Drawing.Point(138, 259);
            this.btnSalva7.Name = "btnSalva7";
            this.btnSalva7.Size = new System.Drawing.Size(28, 28);
            this.btnSalva7.TabIndex = 47;
            this.btnSalva7.UseVisualStyleBackColor = true;
            this.btnSalva7.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia7
            this.btnSfoglia7.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia7.Location = new System.Drawing.Point(109, 259);
            this.btnSfoglia7.Name = "btnSfoglia7";
            this.btnSfoglia7.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia7.TabIndex = 46;
            this.btnSfoglia7.UseVisualStyleBackColor = true;
            this.btnSfoglia7.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec7
            this.btnRec7.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec7.Location = new System.Drawing.Point(80, 259);
            this.btnRec7.Name = "btnRec7";
            this.btnRec7.Size = new System.Drawing.Size(28, 28);
            this.btnRec7.TabIndex = 45;
            this.btnRec7.Tag = "-";
            this.btnRec7.UseVisualStyleBackColor = true;
            this.btnRec7.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay7
            this.btnPlay7.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay7.Location = new System.Drawing.Point(51, 259);
            this.btnPlay7.Name = "btnPlay7";
            this.btnPlay7.Size = new System.Drawing.Size(28, 28);
            this.btnPlay7.TabIndex = 44;
            this.btnPlay7.UseVisualStyleBackColor = true;
            this.btnPlay7.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva6
            this.btnSalva6.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva6.Location = new System.Drawing.Point(138, 222);
            this.btnSalva6.Name = "btnSalva6";
            this.btnSalva6.Size = new System.Drawing.Size(28, 28);
            this.btnSalva6.TabIndex = 41;
            this.btnSalva6.UseVisualStyleBackColor = true;
            this.btnSalva6.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia6
            this.btnSfoglia6.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia6.Location = new System.Drawing.Point(109, 222);
            this.btnSfoglia6.Name = "btnSfoglia6";
            this.btnSfoglia6.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia6.TabIndex = 40;
            this.btnSfoglia6.UseVisualStyleBackColor = true;
            this.btnSfoglia6.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec6
            this.btnRec6.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec6.Location = new System.Drawing.Point(80, 222);
            this.btnRec6.Name = "btnRec6";
            this.btnRec6.Size = new System.Drawing.Size(28, 28);
            this.btnRec6.TabIndex = 39;
            this.btnRec6.Tag = "-";
            this.btnRec6.UseVisualStyleBackColor = true;
            this.btnRec6.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay6
            this.btnPlay6.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay6.Location = new System.Drawing.Point(51, 222);
            this.btnPlay6.Name = "btnPlay6";
            this.btnPlay6.Size = new System.Drawing.Size(28, 28);
            this.btnPlay6.TabIndex = 38;
            this.btnPlay6.UseVisualStyleBackColor = true;
            this.btnPlay6.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva5
            this.btnSalva5.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva5.Location = new System.Drawing.Point(138, 185);
            this.btnSalva5.Name = "btnSalva5";
            this.btnSalva5.Size = new System.Drawing.Size(28, 28);
            this.btnSalva5.TabIndex = 35;
            this.btnSalva5.UseVisualStyleBackColor = true;
            this.btnSalva5.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia5
            this.btnSfoglia5.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia5.Location = new System.Drawing.Point(109, 185);
            this.btnSfoglia5.Name = "btnSfoglia5";
            this.btnSfoglia5.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia5.TabIndex = 34;
            this.btnSfoglia5.UseVisualStyleBackColor = true;
            this.btnSfoglia5.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec5
            this.btnRec5.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec5.Location = new System.Drawing.Point(80, 185);
            this.btnRec5.Name = "btnRec5";
            this.btnRec5.Size = new System.Drawing.Size(28, 28);
            this.btnRec5.TabIndex = 33;
            this.btnRec5.Tag = "-";
            this.btnRec5.UseVisualStyleBackColor = true;
            this.btnRec5.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay5
            this.btnPlay5.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay5.Location = new System.Drawing.Point(51, 185);
            this.btnPlay5.Name = "btnPlay5";
            this.btnPlay5.Size = new System.Drawing.Size(28, 28);
            this.btnPlay5.TabIndex = 32;
            this.btnPlay5.UseVisualStyleBackColor = true;
            this.btnPlay5.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva4
            this.btnSalva4.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva4.Location = new System.Drawing.Point(138, 148);
            this.btnSalva4.Name = "btnSalva4";
            this.btnSalva4.Size = new System.Drawing.Size(28, 28);
            this.btnSalva4.TabIndex = 29;
            this.btnSalva4.UseVisualStyleBackColor = true;
            this.btnSalva4.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia4
            this.btnSfoglia4.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia4.Location = new System.Drawing.Point(109, 148);
            this.btnSfoglia4.Name = "btnSfoglia4";
            this.btnSfoglia4.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia4.TabIndex = 28;
            this.btnSfoglia4.UseVisualStyleBackColor = true;
            this.btnSfoglia4.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec4
            this.btnRec4.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec4.Location = new System.Drawing.Point(80, 148);
            this.btnRec4.Name = "btnRec4";
            this.btnRec4.Size = new System.Drawing.Size(28, 28);
            this.btnRec4.TabIndex = 27;
            this.btnRec4.Tag = "-";
            this.btnRec4.UseVisualStyleBackColor = true;
            this.btnRec4.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay4
            this.btnPlay4.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay4.Location = new System.Drawing.Point(51, 148);
            this.btnPlay4.Name = "btnPlay4";
            this.btnPlay4.Size = new System.Drawing.Size(28, 28);
            this.btnPlay4.TabIndex = 26;
            this.btnPlay4.UseVisualStyleBackColor = true;
            this.btnPlay4.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva3
            this.btnSalva3.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva3.Location = new System.Drawing.Point(138, 111);
            this.btnSalva3.Name = "btnSalva3";
            this.btnSalva3.Size = new System.Drawing.Size(28, 28);
            this.btnSalva3.TabIndex = 23;
            this.btnSalva3.UseVisualStyleBackColor = true;
            this.btnSalva3.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia3
            this.btnSfoglia3.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia3.Location = new System.Drawing.Point(109, 111);
            this.btnSfoglia3.Name = "btnSfoglia3";
            this.btnSfoglia3.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia3.TabIndex = 22;
            this.btnSfoglia3.UseVisualStyleBackColor = true;
            this.btnSfoglia3.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec3
            this.btnRec3.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec3.Location = new System.Drawing.Point(80, 111);
            this.btnRec3.Name = "btnRec3";
            this.btnRec3.Size = new System.Drawing.Size(28, 28);
            this.btnRec3.TabIndex = 21;
            this.btnRec3.Tag = "-";
            this.btnRec3.UseVisualStyleBackColor = true;
            this.btnRec3.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay3
            this.btnPlay3.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay3.Location = new System.Drawing.Point(51, 111);
            this.btnPlay3.Name = "btnPlay3";
            this.btnPlay3.Size = new System.Drawing.Size(28, 28);
            this.btnPlay3.TabIndex = 20;
            this.btnPlay3.UseVisualStyleBackColor = true;
            this.btnPlay3.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva2
            this.btnSalva2.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva2.Location = new System.Drawing.Point(138, 74);
            this.btnSalva2.Name = "btnSalva2";
            this.btnSalva2.Size = new System.Drawing.Size(28, 28);
            this.btnSalva2.TabIndex = 17;
            this.btnSalva2.UseVisualStyleBackColor = true;
            this.btnSalva2.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia2
            this.btnSfoglia2.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia2.Location = new System.Drawing.Point(109, 74);
            this.btnSfoglia2.Name = "btnSfoglia2";
            this.btnSfoglia2.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia2.TabIndex = 16;
            this.btnSfoglia2.UseVisualStyleBackColor = true;
            this.btnSfoglia2.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec2
            this.btnRec2.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec2.Location = new System.Drawing.Point(80, 74);
            this.btnRec2.Name = "btnRec2";
            this.btnRec2.Size = new System.Drawing.Size(28, 28);
            this.btnRec2.TabIndex = 15;
            this.btnRec2.Tag = "-";
            this.btnRec2.UseVisualStyleBackColor = true;
            this.btnRec2.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay2
            this.btnPlay2.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay2.Location = new System.Drawing.Point(51, 74);
            this.btnPlay2.Name = "btnPlay2";
            this.btnPlay2.Size = new System.Drawing.Size(28, 28);
            this.btnPlay2.TabIndex = 14;
            this.btnPlay2.UseVisualStyleBackColor = true;
            this.btnPlay2.Click += new System.EventHandler(this.btnPlay_Click);
            // btnCancella1
            this.btnCancella1.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella1.Location = new System.Drawing.Point(424, 37);
            this.btnCancella1.Name = "btnCancella1";
            this.btnCancella1.Size = new System.Drawing.Size(28, 28);
            this.btnCancella1.TabIndex = 5;
            this.btnCancella1.UseVisualStyleBackColor = true;
            this.btnCancella1.Click += new System.EventHandler(this.btnCancella_Click);
            // btnSalva1
            this.btnSalva1.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva1.Location = new System.Drawing.Point(138, 37);
            this.btnSalva1.Name = "btnSalva1";
            this.btnSalva1.Size = new System.Drawing.Size(28, 28);
            this.btnSalva1.TabIndex = 4;
            this.btnSalva1.UseVisualStyleBackColor = true;
            this.btnSalva1.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia1
            this.btnSfoglia1.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia1.Location = new System.Drawing.Point(109, 37);
            this.btnSfoglia1.Name = "btnSfoglia1";
            this.btnSfoglia1.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia1.TabIndex = 3;
            this.btnSfoglia1.UseVisualStyleBackColor = true;
            this.btnSfoglia1.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec1
            this.btnRec1.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec1.Location = new System.Drawing.Point(80, 37);
            this.btnRec1.Name = "btnRec1";
            this.btnRec1.Size = new System.Drawing.Size(28, 28);
            this.btnRec1.TabIndex = 2;
            this.btnRec1.Tag = "-";
            this.btnRec1.UseVisualStyleBackColor = true;
            this.btnRec1.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay1
            this.btnPlay1.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay1.Location = new System.Drawing.Point(51, 37);
            this.btnPlay1.Name = "btnPlay1";
            this.btnPlay1.Size = new System.Drawing.Size(28, 28);
            this.btnPlay1.TabIndex = 0;
            this.btnPlay1.UseVisualStyleBackColor = true;
            this.btnPlay1.Click += new System.EventHandler(this.btnPlay_Click);
            // lblLen1
            this.lblLen1.AutoSize = true;
            this.lblLen1.Location = new System.Drawing.Point(454, 45);
            this.lblLen1.Name = "lblLen1";
            this.lblLen1.Size = new System.Drawing.Size(34, 13);
            this.lblLen1.TabIndex = 66;
            this.lblLen1.Text = "00:00";
            // lblLen2
            this.lblLen2.AutoSize = true;
            this.lblLen2.Location = new System.Drawing.Point(454, 82);
            this.lblLen2.Name = "lblLen2";
            this.lblLen2.Size = new System.Drawing.Size(34, 13);
            this.lblLen2.TabIndex = 67;
            this.lblLen2.Text = "00:00";
            // lblLen3
            this.lblLen3.AutoSize = true;
            this.lblLen3.Location = new System.Drawing.Point(454, 119);
            this.lblLen3.Name = "lblLen3";
            this.lblLen3.Size = new System.Drawing.Size(34, 13);
            this.lblLen3.TabIndex = 68;
            this.lblLen3.Text = "00:00";
            // lblLen4
            this.lblLen4.AutoSize = true;
            this.lblLen4.Location = new System.Drawing.Point(454, 156);
            this.lblLen4.Name = "lblLen4";
            this.lblLen4.Size = new System.Drawing.Size(34, 13);
            this.lblLen4.TabIndex = 69;
            this.lblLen4.Text = "00:00";
            // lblLen5
            this.lblLen5.AutoSize = true;
            this.lblLen5.Location = new System.Drawing.Point(454, 193);
            this.lblLen5.Name = "lblLen5";
            this.lblLen5.Size = new System.Drawing.Size(34, 13);
            this.lblLen5.TabIndex = 70;
            this.lblLen5.Text = "00:00";
            // lblLen6
            this.lblLen6.AutoSize = true;
            this.lblLen6.Location = new System.Drawing.Point(454, 230);
            this.lblLen6.Name = "lblLen6";
            this.lblLen6.Size = new System.Drawing.Size(34, 13);
            this.lblLen6.TabIndex = 71;
            this.lblLen6.Text = "00:00";
            // lblLen7
            this.lblLen7.AutoSize = true;
            this.lblLen7.Location = new System.Drawing.Point(454, 267);
            this.lblLen7.Name = "lblLen7";
            this.lblLen7.Size = new System.Drawing.Size(34, 13);
            this.lblLen7.TabIndex = 72;
            this.lblLen7.Text = "00:00";
            // lblLen8
            this.lblLen8.AutoSize = true;
            this.lblLen8.Location = new System.Drawing.Point(454, 304);
            this.lblLen8.Name = "lblLen8";
            this.lblLen8.Size = new System.Drawing.Size(34, 13);
            this.lblLen8.TabIndex = 73;
            this.lblLen8.Text = "00:00";
            // lblMem9
            this.lblMem9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem9.Location = new System.Drawing.Point(14, 333);
            this.lblMem9.Name = "lblMem9";
            this.lblMem9.Size = new System.Drawing.Size(29, 28);
            this.lblMem9.TabIndex = 74;
            this.lblMem9.Text = "9";
            this.lblMem9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem10
            this.lblMem10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem10.Location = new System.Drawing.Point(14, 370);
            this.lblMem10.Name = "lblMem10";
            this.lblMem10.Size = new System.Drawing.Size(29, 28);
            this.lblMem10.TabIndex = 75;
            this.lblMem10.Text = "10";
            this.lblMem10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem11
            this.lblMem11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem11.Location = new System.Drawing.Point(14, 407);
            this.lblMem11.Name = "lblMem11";
            this.lblMem11.Size = new System.Drawing.Size(29, 28);
            this.lblMem11.TabIndex = 76;
            this.lblMem11.Text = "11";
            this.lblMem11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem12
            this.lblMem12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem12.Location = new System.Drawing.Point(14, 444);
            this.lblMem12.Name = "lblMem12";
            this.lblMem12.Size = new System.Drawing.Size(29, 28);
            this.lblMem12.TabIndex = 77;
            this.lblMem12.Text = "12";
            this.lblMem12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem13
            this.lblMem13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem13.Location = new System.Drawing.Point(14, 481);
            this.lblMem13.Name = "lblMem13";
            this.lblMem13.Size = new System.Drawing.Size(29, 28);
            this.lblMem13.TabIndex = 78;
            this.lblMem13.Text = "13";
            this.lblMem13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem14
            this.lblMem14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem14.Location = new System.Drawing.Point(14, 518);
            this.lblMem14.Name = "lblMem14";
            this.lblMem14.Size = new System.Drawing.Size(29, 28);
            this.lblMem14.TabIndex = 79;
            this.lblMem14.Text = "14";
            this.lblMem14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem15
            this.lblMem15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem15.Location = new System.Drawing.Point(14, 555);
            this.lblMem15.Name = "lblMem15";
            this.lblMem15.Size = new System.Drawing.Size(29, 28);
            this.lblMem15.TabIndex = 80;
            this.lblMem15.Text = "15";
            this.lblMem15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblMem16
            this.lblMem16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMem16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMem16.Location = new System.Drawing.Point(14, 592);
            this.lblMem16.Name = "lblMem16";
            this.lblMem16.Size = new System.Drawing.Size(29, 28);
            this.lblMem16.TabIndex = 81;
            this.lblMem16.Text = "16";
            this.lblMem16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblLen9
            this.lblLen9.AutoSize = true;
            this.lblLen9.Location = new System.Drawing.Point(454, 341);
            this.lblLen9.Name = "lblLen9";
            this.lblLen9.Size = new System.Drawing.Size(34, 13);
            this.lblLen9.TabIndex = 82;
            this.lblLen9.Text = "00:00";
            // lblLen10
            this.lblLen10.AutoSize = true;
            this.lblLen10.Location = new System.Drawing.Point(454, 378);
            this.lblLen10.Name = "lblLen10";
            this.lblLen10.Size = new System.Drawing.Size(34, 13);
            this.lblLen10.TabIndex = 83;
            this.lblLen10.Text = "00:00";
            // lblLen11
            this.lblLen11.AutoSize = true;
            this.lblLen11.Location = new System.Drawing.Point(454, 415);
            this.lblLen11.Name = "lblLen11";
            this.lblLen11.Size = new System.Drawing.Size(34, 13);
            this.lblLen11.TabIndex = 84;
            this.lblLen11.Text = "00:00";
            // lblLen12
            this.lblLen12.AutoSize = true;
            this.lblLen12.Location = new System.Drawing.Point(454, 452);
            this.lblLen12.Name = "lblLen12";
            this.lblLen12.Size = new System.Drawing.Size(34, 13);
            this.lblLen12.TabIndex = 85;
            this.lblLen12.Text = "00:00";
            // lblLen13
            this.lblLen13.AutoSize = true;
            this.lblLen13.Location = new System.Drawing.Point(454, 489);
            this.lblLen13.Name = "lblLen13";
            this.lblLen13.Size = new System.Drawing.Size(34, 13);
            this.lblLen13.TabIndex = 86;
            this.lblLen13.Text = "00:00";
            // lblLen14
            this.lblLen14.AutoSize = true;
            this.lblLen14.Location = new System.Drawing.Point(454, 526);
            this.lblLen14.Name = "lblLen14";
            this.lblLen14.Size = new System.Drawing.Size(34, 13);
            this.lblLen14.TabIndex = 87;
            this.lblLen14.Text = "00:00";
            // lblLen15
            this.lblLen15.AutoSize = true;
            this.lblLen15.Location = new System.Drawing.Point(454, 563);
            this.lblLen15.Name = "lblLen15";
            this.lblLen15.Size = new System.Drawing.Size(34, 13);
            this.lblLen15.TabIndex = 88;
            this.lblLen15.Text = "00:00";
            // lblLen16
            this.lblLen16.AutoSize = true;
            this.lblLen16.Location = new System.Drawing.Point(454, 600);
            this.lblLen16.Name = "lblLen16";
            this.lblLen16.Size = new System.Drawing.Size(34, 13);
            this.lblLen16.TabIndex = 89;
            this.lblLen16.Text = "00:00";
            // btnSalva9
            this.btnSalva9.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva9.Location = new System.Drawing.Point(138, 333);
            this.btnSalva9.Name = "btnSalva9";
            this.btnSalva9.Size = new System.Drawing.Size(28, 28);
            this.btnSalva9.TabIndex = 93;
            this.btnSalva9.UseVisualStyleBackColor = true;
            this.btnSalva9.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia9
            this.btnSfoglia9.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia9.Location = new System.Drawing.Point(109, 333);
            this.btnSfoglia9.Name = "btnSfoglia9";
            this.btnSfoglia9.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia9.TabIndex = 92;
            this.btnSfoglia9.UseVisualStyleBackColor = true;
            this.btnSfoglia9.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec9
            this.btnRec9.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec9.Location = new System.Drawing.Point(80, 333);
            this.btnRec9.Name = "btnRec9";
            this.btnRec9.Size = new System.Drawing.Size(28, 28);
            this.btnRec9.TabIndex = 91;
            this.btnRec9.Tag = "-";
            this.btnRec9.UseVisualStyleBackColor = true;
            this.btnRec9.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay9
            this.btnPlay9.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay9.Location = new System.Drawing.Point(51, 333);
            this.btnPlay9.Name = "btnPlay9";
            this.btnPlay9.Size = new System.Drawing.Size(28, 28);
            this.btnPlay9.TabIndex = 90;
            this.btnPlay9.UseVisualStyleBackColor = true;
            this.btnPlay9.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva10
            this.btnSalva10.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva10.Location = new System.Drawing.Point(138, 370);
            this.btnSalva10.Name = "btnSalva10";
            this.btnSalva10.Size = new System.Drawing.Size(28, 28);
            this.btnSalva10.TabIndex = 97;
            this.btnSalva10.UseVisualStyleBackColor = true;
            this.btnSalva10.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia10
            this.btnSfoglia10.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia10.Location = new System.Drawing.Point(109, 370);
            this.btnSfoglia10.Name = "btnSfoglia10";
            this.btnSfoglia10.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia10.TabIndex = 96;
            this.btnSfoglia10.UseVisualStyleBackColor = true;
            this.btnSfoglia10.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec10
            this.btnRec10.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec10.Location = new System.Drawing.Point(80, 370);
            this.btnRec10.Name = "btnRec10";
            this.btnRec10.Size = new System.Drawing.Size(28, 28);
            this.btnRec10.TabIndex = 95;
            this.btnRec10.Tag = "-";
            this.btnRec10.UseVisualStyleBackColor = true;
            this.btnRec10.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay10
            this.btnPlay10.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay10.Location = new System.Drawing.Point(51, 370);
            this.btnPlay10.Name = "btnPlay10";
            this.btnPlay10.Size = new System.Drawing.Size(28, 28);
            this.btnPlay10.TabIndex = 94;
            this.btnPlay10.UseVisualStyleBackColor = true;
            this.btnPlay10.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva11
            this.btnSalva11.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva11.Location = new System.Drawing.Point(138, 407);
            this.btnSalva11.Name = "btnSalva11";
            this.btnSalva11.Size = new System.Drawing.Size(28, 28);
            this.btnSalva11.TabIndex = 101;
            this.btnSalva11.UseVisualStyleBackColor = true;
            this.btnSalva11.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia11
            this.btnSfoglia11.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia11.Location = new System.Drawing.Point(109, 407);
            this.btnSfoglia11.Name = "btnSfoglia11";
            this.btnSfoglia11.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia11.TabIndex = 100;
            this.btnSfoglia11.UseVisualStyleBackColor = true;
            this.btnSfoglia11.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec11
            this.btnRec11.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec11.Location = new System.Drawing.Point(80, 407);
            this.btnRec11.Name = "btnRec11";
            this.btnRec11.Size = new System.Drawing.Size(28, 28);
            this.btnRec11.TabIndex = 99;
            this.btnRec11.Tag = "-";
            this.btnRec11.UseVisualStyleBackColor = true;
            this.btnRec11.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay11
            this.btnPlay11.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay11.Location = new System.Drawing.Point(51, 407);
            this.btnPlay11.Name = "btnPlay11";
            this.btnPlay11.Size = new System.Drawing.Size(28, 28);
            this.btnPlay11.TabIndex = 98;
            this.btnPlay11.UseVisualStyleBackColor = true;
            this.btnPlay11.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva12
            this.btnSalva12.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva12.Location = new System.Drawing.Point(138, 444);
            this.btnSalva12.Name = "btnSalva12";
            this.btnSalva12.Size = new System.Drawing.Size(28, 28);
            this.btnSalva12.TabIndex = 105;
            this.btnSalva12.UseVisualStyleBackColor = true;
            this.btnSalva12.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia12
            this.btnSfoglia12.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia12.Location = new System.Drawing.Point(109, 444);
            this.btnSfoglia12.Name = "btnSfoglia12";
            this.btnSfoglia12.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia12.TabIndex = 104;
            this.btnSfoglia12.UseVisualStyleBackColor = true;
            this.btnSfoglia12.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec12
            this.btnRec12.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec12.Location = new System.Drawing.Point(80, 444);
            this.btnRec12.Name = "btnRec12";
            this.btnRec12.Size = new System.Drawing.Size(28, 28);
            this.btnRec12.TabIndex = 103;
            this.btnRec12.Tag = "-";
            this.btnRec12.UseVisualStyleBackColor = true;
            this.btnRec12.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay12
            this.btnPlay12.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay12.Location = new System.Drawing.Point(51, 444);
            this.btnPlay12.Name = "btnPlay12";
            this.btnPlay12.Size = new System.Drawing.Size(28, 28);
            this.btnPlay12.TabIndex = 102;
            this.btnPlay12.UseVisualStyleBackColor = true;
            this.btnPlay12.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva13
            this.btnSalva13.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva13.Location = new System.Drawing.Point(138, 481);
            this.btnSalva13.Name = "btnSalva13";
            this.btnSalva13.Size = new System.Drawing.Size(28, 28);
            this.btnSalva13.TabIndex = 109;
            this.btnSalva13.UseVisualStyleBackColor = true;
            this.btnSalva13.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia13
            this.btnSfoglia13.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia13.Location = new System.Drawing.Point(109, 481);
            this.btnSfoglia13.Name = "btnSfoglia13";
            this.btnSfoglia13.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia13.TabIndex = 108;
            this.btnSfoglia13.UseVisualStyleBackColor = true;
            this.btnSfoglia13.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec13
            this.btnRec13.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec13.Location = new System.Drawing.Point(80, 481);
            this.btnRec13.Name = "btnRec13";
            this.btnRec13.Size = new System.Drawing.Size(28, 28);
            this.btnRec13.TabIndex = 107;
            this.btnRec13.Tag = "-";
            this.btnRec13.UseVisualStyleBackColor = true;
            this.btnRec13.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay13
            this.btnPlay13.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay13.Location = new System.Drawing.Point(51, 481);
            this.btnPlay13.Name = "btnPlay13";
            this.btnPlay13.Size = new System.Drawing.Size(28, 28);
            this.btnPlay13.TabIndex = 106;
            this.btnPlay13.UseVisualStyleBackColor = true;
            this.btnPlay13.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva14
            this.btnSalva14.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva14.Location = new System.Drawing.Point(138, 518);
            this.btnSalva14.Name = "btnSalva14";
            this.btnSalva14.Size = new System.Drawing.Size(28, 28);
            this.btnSalva14.TabIndex = 113;
            this.btnSalva14.UseVisualStyleBackColor = true;
            this.btnSalva14.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia14
            this.btnSfoglia14.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia14.Location = new System.Drawing.Point(109, 518);
            this.btnSfoglia14.Name = "btnSfoglia14";
            this.btnSfoglia14.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia14.TabIndex = 112;
            this.btnSfoglia14.UseVisualStyleBackColor = true;
            this.btnSfoglia14.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec14
            this.btnRec14.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec14.Location = new System.Drawing.Point(80, 518);
            this.btnRec14.Name = "btnRec14";
            this.btnRec14.Size = new System.Drawing.Size(28, 28);
            this.btnRec14.TabIndex = 111;
            this.btnRec14.Tag = "-";
            this.btnRec14.UseVisualStyleBackColor = true;
            this.btnRec14.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay14
            this.btnPlay14.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay14.Location = new System.Drawing.Point(51, 518);
            this.btnPlay14.Name = "btnPlay14";
            this.btnPlay14.Size = new System.Drawing.Size(28, 28);
            this.btnPlay14.TabIndex = 110;
            this.btnPlay14.UseVisualStyleBackColor = true;
            this.btnPlay14.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva15
            this.btnSalva15.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva15.Location = new System.Drawing.Point(138, 555);
            this.btnSalva15.Name = "btnSalva15";
            this.btnSalva15.Size = new System.Drawing.Size(28, 28);
            this.btnSalva15.TabIndex = 117;
            this.btnSalva15.UseVisualStyleBackColor = true;
            this.btnSalva15.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia15
            this.btnSfoglia15.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia15.Location = new System.Drawing.Point(109, 555);
            this.btnSfoglia15.Name = "btnSfoglia15";
            this.btnSfoglia15.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia15.TabIndex = 116;
            this.btnSfoglia15.UseVisualStyleBackColor = true;
            this.btnSfoglia15.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec15
            this.btnRec15.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec15.Location = new System.Drawing.Point(80, 555);
            this.btnRec15.Name = "btnRec15";
            this.btnRec15.Size = new System.Drawing.Size(28, 28);
            this.btnRec15.TabIndex = 115;
            this.btnRec15.Tag = "-";
            this.btnRec15.UseVisualStyleBackColor = true;
            this.btnRec15.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay15
            this.btnPlay15.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay15.Location = new System.Drawing.Point(51, 555);
            this.btnPlay15.Name = "btnPlay15";
            this.btnPlay15.Size = new System.Drawing.Size(28, 28);
            this.btnPlay15.TabIndex = 114;
            this.btnPlay15.UseVisualStyleBackColor = true;
            this.btnPlay15.Click += new System.EventHandler(this.btnPlay_Click);
            // btnSalva16
            this.btnSalva16.Image = global::Evteno.Properties.Resources.salva_mem;
            this.btnSalva16.Location = new System.Drawing.Point(138, 592);
            this.btnSalva16.Name = "btnSalva16";
            this.btnSalva16.Size = new System.Drawing.Size(28, 28);
            this.btnSalva16.TabIndex = 121;
            this.btnSalva16.UseVisualStyleBackColor = true;
            this.btnSalva16.Click += new System.EventHandler(this.btnSalva_Click);
            // btnSfoglia16
            this.btnSfoglia16.Image = global::Evteno.Properties.Resources.sfoglia_mem;
            this.btnSfoglia16.Location = new System.Drawing.Point(109, 592);
            this.btnSfoglia16.Name = "btnSfoglia16";
            this.btnSfoglia16.Size = new System.Drawing.Size(28, 28);
            this.btnSfoglia16.TabIndex = 120;
            this.btnSfoglia16.UseVisualStyleBackColor = true;
            this.btnSfoglia16.Click += new System.EventHandler(this.btnSfoglia_Click);
            // btnRec16
            this.btnRec16.Image = global::Evteno.Properties.Resources.rec_mem1;
            this.btnRec16.Location = new System.Drawing.Point(80, 592);
            this.btnRec16.Name = "btnRec16";
            this.btnRec16.Size = new System.Drawing.Size(28, 28);
            this.btnRec16.TabIndex = 119;
            this.btnRec16.Tag = "-";
            this.btnRec16.UseVisualStyleBackColor = true;
            this.btnRec16.Click += new System.EventHandler(this.btnRec_Click);
            // btnPlay16
            this.btnPlay16.Image = global::Evteno.Properties.Resources.play_mem;
            this.btnPlay16.Location = new System.Drawing.Point(51, 592);
            this.btnPlay16.Name = "btnPlay16";
            this.btnPlay16.Size = new System.Drawing.Size(28, 28);
            this.btnPlay16.TabIndex = 118;
            this.btnPlay16.UseVisualStyleBackColor = true;
            this.btnPlay16.Click += new System.EventHandler(this.btnPlay_Click);
            // lblTime9
            this.lblTime9.AutoSize = true;
            this.lblTime9.Location = new System.Drawing.Point(172, 341);
            this.lblTime9.Name = "lblTime9";
            this.lblTime9.Size = new System.Drawing.Size(34, 13);
            this.lblTime9.TabIndex = 124;
            this.lblTime9.Text = "00:00";
            this.lblTime9.Visible = false;
            // textDesc9
            this.textDesc9.Location = new System.Drawing.Point(172, 338);
            this.textDesc9.MaxLength = 30;
            this.textDesc9.Name = "textDesc9";
            this.textDesc9.Size = new System.Drawing.Size(246, 20);
            this.textDesc9.TabIndex = 123;
            this.textDesc9.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella9
            this.btnCancella9.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella9.Location = new System.Drawing.Point(424, 333);
            this.btnCancella9.Name = "btnCancella9";
            this.btnCancella9.Size = new System.Drawing.Size(28, 28);
            this.btnCancella9.TabIndex = 122;
            this.btnCancella9.UseVisualStyleBackColor = true;
            this.btnCancella9.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime10
            this.lblTime10.AutoSize = true;
            this.lblTime10.Location = new System.Drawing.Point(172, 378);
            this.lblTime10.Name = "lblTime10";
            this.lblTime10.Size = new System.Drawing.Size(34, 13);
            this.lblTime10.TabIndex = 127;
            this.lblTime10.Text = "00:00";
            this.lblTime10.Visible = false;
            // textDesc10
            this.textDesc10.Location = new System.Drawing.Point(172, 375);
            this.textDesc10.MaxLength = 30;
            this.textDesc10.Name = "textDesc10";
            this.textDesc10.Size = new System.Drawing.Size(246, 20);
            this.textDesc10.TabIndex = 126;
            this.textDesc10.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella10
            this.btnCancella10.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella10.Location = new System.Drawing.Point(424, 370);
            this.btnCancella10.Name = "btnCancella10";
            this.btnCancella10.Size = new System.Drawing.Size(28, 28);
            this.btnCancella10.TabIndex = 125;
            this.btnCancella10.UseVisualStyleBackColor = true;
            this.btnCancella10.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime11
            this.lblTime11.AutoSize = true;
            this.lblTime11.Location = new System.Drawing.Point(172, 415);
            this.lblTime11.Name = "lblTime11";
            this.lblTime11.Size = new System.Drawing.Size(34, 13);
            this.lblTime11.TabIndex = 130;
            this.lblTime11.Text = "00:00";
            this.lblTime11.Visible = false;
            // textDesc11
            this.textDesc11.Location = new System.Drawing.Point(172, 412);
            this.textDesc11.MaxLength = 30;
            this.textDesc11.Name = "textDesc11";
            this.textDesc11.Size = new System.Drawing.Size(246, 20);
            this.textDesc11.TabIndex = 129;
            this.textDesc11.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella11
            this.btnCancella11.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella11.Location = new System.Drawing.Point(424, 407);
            this.btnCancella11.Name = "btnCancella11";
            this.btnCancella11.Size = new System.Drawing.Size(28, 28);
            this.btnCancella11.TabIndex = 128;
            this.btnCancella11.UseVisualStyleBackColor = true;
            this.btnCancella11.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime12
            this.lblTime12.AutoSize = true;
            this.lblTime12.Location = new System.Drawing.Point(172, 452);
            this.lblTime12.Name = "lblTime12";
            this.lblTime12.Size = new System.Drawing.Size(34, 13);
            this.lblTime12.TabIndex = 133;
            this.lblTime12.Text = "00:00";
            this.lblTime12.Visible = false;
            // textDesc12
            this.textDesc12.Location = new System.Drawing.Point(172, 449);
            this.textDesc12.MaxLength = 30;
            this.textDesc12.Name = "textDesc12";
            this.textDesc12.Size = new System.Drawing.Size(246, 20);
            this.textDesc12.TabIndex = 132;
            this.textDesc12.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella12
            this.btnCancella12.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella12.Location = new System.Drawing.Point(424, 444);
            this.btnCancella12.Name = "btnCancella12";
            this.btnCancella12.Size = new System.Drawing.Size(28, 28);
            this.btnCancella12.TabIndex = 131;
            this.btnCancella12.UseVisualStyleBackColor = true;
            this.btnCancella12.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime13
            this.lblTime13.AutoSize = true;
            this.lblTime13.Location = new System.Drawing.Point(172, 489);
            this.lblTime13.Name = "lblTime13";
            this.lblTime13.Size = new System.Drawing.Size(34, 13);
            this.lblTime13.TabIndex = 136;
            this.lblTime13.Text = "00:00";
            this.lblTime13.Visible = false;
            // textDesc13
            this.textDesc13.Location = new System.Drawing.Point(172, 486);
            this.textDesc13.MaxLength = 30;
            this.textDesc13.Name = "textDesc13";
            this.textDesc13.Size = new System.Drawing.Size(246, 20);
            this.textDesc13.TabIndex = 135;
            this.textDesc13.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella13
            this.btnCancella13.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella13.Location = new System.Drawing.Point(424, 481);
            this.btnCancella13.Name = "btnCancella13";
            this.btnCancella13.Size = new System.Drawing.Size(28, 28);
            this.btnCancella13.TabIndex = 134;
            this.btnCancella13.UseVisualStyleBackColor = true;
            this.btnCancella13.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime14
            this.lblTime14.AutoSize = true;
            this.lblTime14.Location = new System.Drawing.Point(172, 526);
            this.lblTime14.Name = "lblTime14";
            this.lblTime14.Size = new System.Drawing.Size(34, 13);
            this.lblTime14.TabIndex = 139;
            this.lblTime14.Text = "00:00";
            this.lblTime14.Visible = false;
            // textDesc14
            this.textDesc14.Location = new System.Drawing.Point(172, 523);
            this.textDesc14.MaxLength = 30;
            this.textDesc14.Name = "textDesc14";
            this.textDesc14.Size = new System.Drawing.Size(246, 20);
            this.textDesc14.TabIndex = 138;
            this.textDesc14.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella14
            this.btnCancella14.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella14.Location = new System.Drawing.Point(424, 518);
            this.btnCancella14.Name = "btnCancella14";
            this.btnCancella14.Size = new System.Drawing.Size(28, 28);
            this.btnCancella14.TabIndex = 137;
            this.btnCancella14.UseVisualStyleBackColor = true;
            this.btnCancella14.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime15
            this.lblTime15.AutoSize = true;
            this.lblTime15.Location = new System.Drawing.Point(172, 563);
            this.lblTime15.Name = "lblTime15";
            this.lblTime15.Size = new System.Drawing.Size(34, 13);
            this.lblTime15.TabIndex = 142;
            this.lblTime15.Text = "00:00";
            this.lblTime15.Visible = false;
            // textDesc15
            this.textDesc15.Location = new System.Drawing.Point(172, 560);
            this.textDesc15.MaxLength = 30;
            this.textDesc15.Name = "textDesc15";
            this.textDesc15.Size = new System.Drawing.Size(246, 20);
            this.textDesc15.TabIndex = 141;
            this.textDesc15.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella15
            this.btnCancella15.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella15.Location = new System.Drawing.Point(424, 555);
            this.btnCancella15.Name = "btnCancella15";
            this.btnCancella15.Size = new System.Drawing.Size(28, 28);
            this.btnCancella15.TabIndex = 140;
            this.btnCancella15.UseVisualStyleBackColor = true;
            this.btnCancella15.Click += new System.EventHandler(this.btnCancella_Click);
            // lblTime16
            this.lblTime16.AutoSize = true;
            this.lblTime16.Location = new System.Drawing.Point(172, 600);
            this.lblTime16.Name = "lblTime16";
            this.lblTime16.Size = new System.Drawing.Size(34, 13);
            this.lblTime16.TabIndex = 145;
            this.lblTime16.Text = "00:00";
            this.lblTime16.Visible = false;
            // textDesc16
            this.textDesc16.Location = new System.Drawing.Point(172, 597);
            this.textDesc16.MaxLength = 30;
            this.textDesc16.Name = "textDesc16";
            this.textDesc16.Size = new System.Drawing.Size(246, 20);
            this.textDesc16.TabIndex = 144;
            this.textDesc16.TextChanged += new System.EventHandler(this.textDesc_TextChanged);
            // btnCancella16
            this.btnCancella16.Image = global::Evteno.Properties.Resources.cancella1_mem;
            this.btnCancella16.Location = new System.Drawing.Point(424, 592);
            this.btnCancella16.Name = "btnCancella16";
            this.btnCancella16.Size = new System.Drawing.Size(28, 28);
            this.btnCancella16.TabIndex = 143;
            this.btnCancella16.UseVisualStyleBackColor = true;
            this.btnCancella16.Click += new System.EventHandler(this.btnCancella_Click);
            // frmMemoria
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 668);
            this.ControlBox = false;
            this.Controls.Add(this.lblTime16);
            this.Controls.Add(this.textDesc16);
            this.Controls.Add(this.btnCancella16);
            this.Controls.Add(this.lblTime15);
            this.Controls.Add(this.textDesc15);
            this.Controls.Add(this.btnCancella15);
            this.Controls.Add(this.lblTime14);
            this.Controls.Add(this.textDesc14);
            this.Controls.Add(this.btnCancella14);
            this.Controls.Add(this.lblTime13);
            this.Controls.Add(this.textDesc13);
            this.Controls.Add(this.btnCancella13);
            this.Controls.Add(this.lblTime12);
            this.Controls.Add(this.textDesc12);
            this.Controls.Add(this.btnCancella12);
            this.Controls.Add(this.lblTime11);
            this.Controls.Add(this.textDesc11);
            this.Controls.Add(this.btnCancella11);
            this.Controls.Add(this.lblTime10);
            this.Controls.Add(this.textDesc10);
            this.Controls.Add(this.btnCancella10);
            this.Controls.Add(this.lblTime9);
            this.Controls.Add(this.textDesc9);
            this.Controls.Add(this.btnCancella9);
            this.Controls.Add(this.btnSalva16);
            this.Controls.Add(this.btnSfoglia16);
            this.Controls.Add(this.btnRec16);
            this.Controls.Add(this.btnPlay16);
            this.Controls.Add(this.btnSalva15);
            this.Controls.Add(this.btnSfoglia15);
            this.Controls.Add(this.btnRec15);
            this.Controls.Add(this.btnPlay15);
            this.Controls.Add(this.btnSalva14);
            this.Controls.Add(this.btnSfoglia14);
            this.Controls.Add(this.btnRec14);
            this.Controls.Add(this.btnPlay14);
            this.Controls.Add(this.btnSalva13);
            this.Controls.Add(this.btnSfoglia13);
            this.Controls.Add(this.btnRec13);
            this.Controls.Add(this.btnPlay13);
            this.Controls.Add(this.btnSalva12);
            this.Controls.Add(this.btnSfoglia12);
            this.Controls.Add(this.btnRec12);
            this.Controls.Add(this.btnPlay12);
            this.Controls.Add(this.btnSalva11);
            this.Controls.Add(this.btnSfoglia11);
            this.Controls.Add(this.btnRec11);
            this.Controls.Add(this.btnPlay11);
            this.Controls.Add(this.btnSalva10);
            this.Controls.Add(this.btnSfoglia10);
            this.Controls.Add(this.btnRec10);
            this.Controls.Add(this.btnPlay10);
            this.Controls.Add(this.btnSalva9);
            this.Controls.Add(this.btnSfoglia9);
            this.Controls.Add(this.btnRec9);
            this.Controls.Add(this.btnPlay9);
            this.Controls.Add(this.lblLen16);
            this.Controls.Add(this.lblLen15);
            this.Controls.Add(this.lblLen14);
            this.Controls.Add(this.lblLen13);
            this.Controls.Add(this.lblLen12);
            this.Controls.Add(this.lblLen11);
            this.Controls.Add(this.lblLen10);
            this.Controls.Add(this.lblLen9);
            this.Controls.Add(this.lblMem16);
            this.Controls.Add(this.lblMem15);
            this.Controls.Add(this.lblMem14);
            this.Controls.Add(this.lblMem13);
            this.Controls.Add(this.lblMem12);
            this.Controls.Add(this.lblMem11);
            this.Controls.Add(this.lblMem10);
            this.Controls.Add(this.lblMem9);
            this.Controls.Add(this.lblLen8);
            this.Controls.Add(this.lblLen7);
            this.Controls.Add(this.lblLen6);
            this.Controls.Add(this.lblLen5);
            this.Controls.Add(this.lblLen4);
            this.Controls.Add(this.lblLen3);
            this.Controls.Add(this.lblLen2);
            this.Controls.Add(this.lblLen1);
            this.Controls.Add(this.lblTime8);
            this.Controls.Add(this.lblTime7);
            this.Controls.Add(this.lblTime6);
            this.Controls.Add(this.lblTime5);
            this.Controls.Add(this.lblTime4);
            this.Controls.Add(this.lblTime3);
            this.Controls.Add(this.lblTime2);
            this.Controls.Add(this.lblTime1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textDesc8);
            this.Controls.Add(this.btnCancella8);
            this.Controls.Add(this.btnSalva8);
            this.Controls.Add(this.btnSfoglia8);
            this.Controls.Add(this.btnRec8);
            this.Controls.Add(this.btnPlay8);
            this.Controls.Add(this.textDesc7);
            this.Controls.Add(this.btnCancella7);
            this.Controls.Add(this.btnSalva7);
            this.Controls.Add(this.btnSfoglia7);
            this.Controls.Add(this.btnRec7);
            this.Controls.Add(this.btnPlay7);
            this.Controls.Add(this.textDesc6);
            this.Controls.Add(this.btnCancella6);
            this.Controls.Add(this.btnSalva6);
            this.Controls.Add(this.btnSfoglia6);
            this.Controls.Add(this.btnRec6);
            this.Controls.Add(this.btnPlay6);
            this.Controls.Add(this.textDesc5);
            this.Controls.Add(this.btnCancella5);
            this.Controls.Add(this.btnSalva5);
            this.Controls.Add(this.btnSfoglia5);
            this.Controls.Add(this.btnRec5);
            this.Controls.Add(this.btnPlay5);
            this.Controls.Add(this.textDesc4);
            this.Controls.Add(this.btnCancella4);
            this.Controls.Add(this.btnSalva4);
            this.Controls.Add(this.btnSfoglia4);
            this.Controls.Add(this.btnRec4);
            this.Controls.Add(this.btnPlay4);
            this.Controls.Add(this.textDesc3);
            this.Controls.Add(this.btnCancella3);
            this.Controls.Add(this.btnSalva3);
            this.Controls.Add(this.btnSfoglia3);
            this.Controls.Add(this.btnRec3);
            this.Controls.Add(this.btnPlay3);
            this.Controls.Add(this.textDesc2);
            this.Controls.Add(this.btnCancella2);
            this.Controls.Add(this.btnSalva2);
            this.Controls.Add(this.btnSfoglia2);
            this.Controls.Add(this.btnRec2);
            this.Controls.Add(this.btnPlay2);
            this.Controls.Add(this.lblMem8);
            this.Controls.Add(this.lblMem7);
            this.Controls.Add(this.lblMem6);
            this.Controls.Add(this.lblMem5);
            this.Controls.Add(this.lblMem4);
            this.Controls.Add(this.lblMem3);
            this.Controls.Add(this.lblMem2);
            this.Controls.Add(this.textDesc1);
            this.Controls.Add(this.btnCancella1);
            this.Controls.Add(this.btnSalva1);
            this.Controls.Add(this.btnSfoglia1);
            this.Controls.Add(this.btnRec1);
            this.Controls.Add(this.lblMem1);
            this.Controls.Add(this.btnPlay1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMemoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.frmMemoria_Deactivate);
            this.Load += new System.EventHandler(this.frmMemoria_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

        private System.Windows.Forms.Button btnPlay1;
        private System.Windows.Forms.Label lblMem1;
        private System.Windows.Forms.Button btnRec1;
        private System.Windows.Forms.Button btnSfoglia1;
        private System.Windows.Forms.Button btnSalva1;
        private System.Windows.Forms.Button btnCancella1;
        private System.Windows.Forms.TextBox textDesc1;
        private System.Windows.Forms.Label lblMem2;
        private System.Windows.Forms.Label lblMem3;
        private System.Windows.Forms.Label lblMem4;
        private System.Windows.Forms.Label lblMem5;
        private System.Windows.Forms.Label lblMem6;
        private System.Windows.Forms.Label lblMem7;
        private System.Windows.Forms.Label lblMem8;
        private System.Windows.Forms.TextBox textDesc2;
        private System.Windows.Forms.Button btnCancella2;
        private System.Windows.Forms.Button btnSalva2;
        private System.Windows.Forms.Button btnSfoglia2;
        private System.Windows.Forms.Button btnRec2;
        private System.Windows.Forms.Button btnPlay2;
        private System.Windows.Forms.TextBox textDesc3;
        private System.Windows.Forms.Button btnCancella3;
        private System.Windows.Forms.Button btnSalva3;
        private System.Windows.Forms.Button btnSfoglia3;
        private System.Windows.Forms.Button btnRec3;
        private System.Windows.Forms.Button btnPlay3;
        private System.Windows.Forms.TextBox textDesc4;
        private System.Windows.Forms.Button btnCancella4;
        private System.Windows.Forms.Button btnSalva4;
        private System.Windows.Forms.Button btnSfoglia4;
        private System.Windows.Forms.Button btnRec4;
        private System.Windows.Forms.Button btnPlay4;
        private System.Windows.Forms.TextBox textDesc5;
        private System.Windows.Forms.Button btnCancella5;
        private System.Windows.Forms.Button btnSalva5;
        private System.Windows.Forms.Button btnSfoglia5;
        private System.Windows.Forms.Button btnRec5;
        private System.Windows.Forms.Button btnPlay5;
        private System.Windows.Forms.TextBox textDesc6;
        private System.Windows.Forms.Button btnCancella6;
        private System.Windows.Forms.Button btnSalva6;
        private System.Windows.Forms.Button btnSfoglia6;
        private System.Windows.Forms.Button btnRec6;
        private System.Windows.Forms.Button btnPlay6;
        private System.Windows.Forms.TextBox textDesc7;
        private System.Windows.Forms.Button btnCancella7;
        private System.Windows.Forms.Button btnSalva7;
        private System.Windows.Forms.Button btnSfoglia7;
        private System.Windows.Forms.Button btnRec7;
        private System.Windows.Forms.Button btnPlay7;
        private System.Windows.Forms.TextBox textDesc8;
        private System.Windows.Forms.Button btnCancella8;
        private System.Windows.Forms.Button btnSalva8;
        private System.Windows.Forms.Button btnSfoglia8;
        private System.Windows.Forms.Button btnRec8;
        private System.Windows.Forms.Button btnPlay8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label lblTime2;
        private System.Windows.Forms.Label lblTime3;
        private System.Windows.Forms.Label lblTime4;
        private System.Windows.Forms.Label lblTime5;
        private System.Windows.Forms.Label lblTime6;
        private System.Windows.Forms.Label lblTime7;
        private System.Windows.Forms.Label lblTime8;
        private System.Windows.Forms.Label lblLen1;
        private System.Windows.Forms.Label lblLen2;
        private System.Windows.Forms.Label lblLen3;
        private System.Windows.Forms.Label lblLen4;
        private System.Windows.Forms.Label lblLen5;
        private System.Windows.Forms.Label lblLen6;
        private System.Windows.Forms.Label lblLen7;
        private System.Windows.Forms.Label lblLen8;
        private System.Windows.Forms.Label lblMem9;
        private System.Windows.Forms.Label lblMem10;
        private System.Windows.Forms.Label lblMem11;
        private System.Windows.Forms.Label lblMem12;
        private System.Windows.Forms.Label lblMem13;
        private System.Windows.Forms.Label lblMem14;
        private System.Windows.Forms.Label lblMem15;
        private System.Windows.Forms.Label lblMem16;
        private System.Windows.Forms.Label lblLen9;
        private System.Windows.Forms.Label lblLen10;
        private System.Windows.Forms.Label lblLen11;
        private System.Windows.Forms.Label lblLen12;
        private System.Windows.Forms.Label lblLen13;
        private System.Windows.Forms.Label lblLen14;
        private System.Windows.Forms.Label lblLen15;
        private System.Windows.Forms.Label lblLen16;
        private System.Windows.Forms.Button btnSalva9;
        private System.Windows.Forms.Button btnSfoglia9;
        private System.Windows.Forms.Button btnRec9;
        private System.Windows.Forms.Button btnPlay9;
        private System.Windows.Forms.Button btnSalva10;
        private System.Windows.Forms.Button btnSfoglia10;
        private System.Windows.Forms.Button btnRec10;
        private System.Windows.Forms.Button btnPlay10;
        private System.Windows.Forms.Button btnSalva11;
        private System.Windows.Forms.Button btnSfoglia11;
        private System.Windows.Forms.Button btnRec11;
        private System.Windows.Forms.Button btnPlay11;
        private System.Windows.Forms.Button btnSalva12;
        private System.Windows.Forms.Button btnSfoglia12;
        private System.Windows.Forms.Button btnRec12;
        private System.Windows.Forms.Button btnPlay12;
        private System.Windows.Forms.Button btnSalva13;
        private System.Windows.Forms.Button btnSfoglia13;
        private System.Windows.Forms.Button btnRec13;
        private System.Windows.Forms.Button btnPlay13;
        private System.Windows.Forms.Button btnSalva14;
        private System.Windows.Forms.Button btnSfoglia14;
        private System.Windows.Forms.Button btnRec14;
        private System.Windows.Forms.Button btnPlay14;
        private System.Windows.Forms.Button btnSalva15;
        private System.Windows.Forms.Button btnSfoglia15;
        private System.Windows.Forms.Button btnRec15;
        private System.Windows.Forms.Button btnPlay15;
        private System.Windows.Forms.Button btnSalva16;
        private System.Windows.Forms.Button btnSfoglia16;
        private System.Windows.Forms.Button btnRec16;
        private System.Windows.Forms.Button btnPlay16;
        private System.Windows.Forms.Label lblTime9;
        private System.Windows.Forms.TextBox textDesc9;
        private System.Windows.Forms.Button btnCancella9;
        private System.Windows.Forms.Label lblTime10;
        private System.Windows.Forms.TextBox textDesc10;
        private System.Windows.Forms.Button btnCancella10;
        private System.Windows.Forms.Label lblTime11;
        private System.Windows.Forms.TextBox textDesc11;
        private System.Windows.Forms.Button btnCancella11;
        private System.Windows.Forms.Label lblTime12;
        private System.Windows.Forms.TextBox textDesc12;
        private System.Windows.Forms.Button btnCancella12;
        private System.Windows.Forms.Label lblTime13;
        private System.Windows.Forms.TextBox textDesc13;
        private System.Windows.Forms.Button btnCancella13;
        private System.Windows.Forms.Label lblTime14;
        private System.Windows.Forms.TextBox textDesc14;
        private System.Windows.Forms.Button btnCancella14;
        private System.Windows.Forms.Label lblTime15;
        private System.Windows.Forms.TextBox textDesc15;
        private System.Windows.Forms.Button btnCancella15;
        private System.Windows.Forms.Label lblTime16;
        private System.Windows.Forms.TextBox textDesc16;
        private System.Windows.Forms.Button btnCancella16;
    }
}
