/*
 * Streams the microphone to a multicast address and port while a button is held, and keeps its
 * options between uses. Load localizes the texts, fills the chime list and restores the saved
 * microfono row for user 'all'. Pressing the button checks frmMain.checkStream, then starts an
 * InvioMicrofono with the chosen rate and chime; releasing it calls Ferma. The invio field is the
 * state the handlers share, and it is null whenever nothing is being sent. Closing stops any send
 * first and then rewrites the saved row.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Evteno
{
    public class frmMicrofono : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        /// <summary>
        /// Handed to InvioMicrofono as its first argument; it stays empty unless the caller sets it
        /// before the button is pressed.
        /// </summary>
        public string localAddr = "";
        /// <summary>
        /// Indexed by comboQuality.SelectedIndex, whose four items line up with these rates: index
        /// 2, "24 kHz", gives 24000.
        /// </summary>
        private int[] sampling = { 8000, 16000, 24000, 32000 };
        /// <summary>
        /// Set only while a send runs; MouseUp and FormClosing take null to mean there is nothing
        /// to stop.
        /// </summary>
        private InvioMicrofono invio;

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textIp;
        private TextBox textPort;
        private ComboBox comboQuality;
        private ComboBox comboChime;
        private CheckBox checkBoost;
        private Button btnParla;

        public frmMicrofono()
        {
            InitializeComponent();
        }

        private void frmMicrofono_Load(object sender, EventArgs e)
        {
            this.Text = RM.GetString("microfono");
            label1.Text = RM.GetString("indirizzo") + " multicast";
            label2.Text = RM.GetString("porta");
            label3.Text = RM.GetString("qualita");
            label4.Text = RM.GetString("chime");
            checkBoost.Text = RM.GetString("boost");
            btnParla.Text = RM.GetString("em-annuncio");
            // Index 0 is no chime and 1 to 7 are the tones, as in frmConf.
            comboChime.Items.Add(RM.GetString("nessuno"));
            for (int i = 1; i < 8; i++)
                comboChime.Items.Add(RM.GetString("tono" + i.ToString()));
            // Defaults are set before the table is read, so with no saved row both lists still
            // have a valid selection.
            comboQuality.SelectedIndex = 0;
            comboChime.SelectedIndex = 0;

            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM microfono WHERE user='all'", conn);
            conn.Open();
            OleDbDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                int n;
                textIp.Text = reader.GetValue(reader.GetOrdinal("ip")).ToString();
                textPort.Text = reader.GetValue(reader.GetOrdinal("port")).ToString();
                if (int.TryParse(reader.GetValue(reader.GetOrdinal("qualita")).ToString(), out n))
                    comboQuality.SelectedIndex = n;
                if (int.TryParse(reader.GetValue(reader.GetOrdinal("chime")).ToString(), out n))
                    comboChime.SelectedIndex = n;
                checkBoost.Checked = reader.GetBoolean(reader.GetOrdinal("boost"));
            }
            reader.Close();
            conn.Close();
        }

        /// <summary>
        /// Holding the button sends the chime, then the microphone, to the multicast address and
        /// port, as a console zone does.
        /// </summary>
        private void btnParla_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A port that is not a number makes int.Parse throw here or below, which lands in
                // the catch and shows errstream.
                if (frmMain.checkStream(textIp.Text, int.Parse(textPort.Text)))
                {
                    MessageBox.Show(RM.GetString("alreadystream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                int rate = sampling[comboQuality.SelectedIndex];
                invio = new InvioMicrofono(localAddr, textIp.Text, int.Parse(textPort.Text), rate, checkBoost.Checked, InvioMicrofono.Coda(comboChime.SelectedIndex, 3, rate, null), false);
            }
            catch (Exception)
            {
                // Left null so the MouseUp that follows this press returns at once.
                invio = null;
                MessageBox.Show(RM.GetString("errstream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The button turns red only once the send has started; MouseUp restores the
            // visual-style color.
            btnParla.BackColor = Color.Red;
        }

        private void btnParla_MouseUp(object sender, MouseEventArgs e)
        {
            if (invio == null)
                return;
            invio.Ferma();
            invio = null;
            btnParla.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// The options are kept in the microfono row of user 'all', rewritten on every close.
        /// </summary>
        private void frmMicrofono_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops a send that is still running if the form closes while the button is held; the
            // handler ignores its arguments.
            btnParla_MouseUp(null, null);
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            // Deleting and then inserting keeps a single row for 'all', which Load reads back.
            OleDbCommand cmd = new OleDbCommand("DELETE * FROM microfono WHERE user='all'", conn);
            conn.Open();
            cmd.ExecuteNonQuery();
            // OleDb binds the ? markers by position, not by name, so the AddWithValue calls must
            // follow the column order ip, port, qualita, boost, chime.
            cmd = new OleDbCommand("INSERT INTO microfono ([user], ip, port, qualita, boost, chime) VALUES ('all', ?, ?, ?, ?, ?)", conn);
            cmd.Parameters.AddWithValue("@ip", textIp.Text);
            cmd.Parameters.AddWithValue("@port", textPort.Text);
            // The list indices are stored, and Load puts them straight back into SelectedIndex.
            cmd.Parameters.AddWithValue("@qualita", comboQuality.SelectedIndex);
            cmd.Parameters.AddWithValue("@boost", checkBoost.Checked);
            cmd.Parameters.AddWithValue("@chime", comboChime.SelectedIndex);
            cmd.ExecuteNonQuery();
            conn.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textIp = new TextBox();
            this.textPort = new TextBox();
            this.comboQuality = new ComboBox();
            this.comboChime = new ComboBox();
            this.checkBoost = new CheckBox();
            this.btnParla = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Indirizzo multicast";
            // 
            // textIp
            // 
            this.textIp.Location = new Point(140, 12);
            this.textIp.Name = "textIp";
            this.textIp.Size = new Size(140, 20);
            this.textIp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Porta";
            // 
            // textPort
            // 
            this.textPort.Location = new Point(140, 38);
            this.textPort.Name = "textPort";
            this.textPort.Size = new Size(60, 20);
            this.textPort.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new Size(40, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Qualità";
            // 
            // comboQuality
            // 
            this.comboQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboQuality.FormattingEnabled = true;
            this.comboQuality.Items.AddRange(new object[] {
            "8 kHz",
            "16 kHz",
            "24 kHz",
            "32 kHz"});
            this.comboQuality.Location = new Point(140, 64);
            this.comboQuality.Name = "comboQuality";
            this.comboQuality.Size = new Size(100, 21);
            this.comboQuality.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Chime";
            // 
            // comboChime
            // 
            this.comboChime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboChime.FormattingEnabled = true;
            this.comboChime.Location = new Point(140, 91);
            this.comboChime.Name = "comboChime";
            this.comboChime.Size = new Size(100, 21);
            this.comboChime.TabIndex = 7;
            // 
            // checkBoost
            // 
            this.checkBoost.AutoSize = true;
            this.checkBoost.Location = new Point(12, 120);
            this.checkBoost.Name = "checkBoost";
            this.checkBoost.Size = new Size(120, 17);
            this.checkBoost.TabIndex = 8;
            this.checkBoost.Text = "Boost del microfono";
            this.checkBoost.UseVisualStyleBackColor = true;
            // 
            // btnParla
            // 
            this.btnParla.Location = new Point(12, 148);
            this.btnParla.Name = "btnParla";
            this.btnParla.Size = new Size(268, 90);
            this.btnParla.TabIndex = 9;
            this.btnParla.Text = "Annuncio";
            this.btnParla.UseVisualStyleBackColor = true;
            this.btnParla.MouseDown += new MouseEventHandler(this.btnParla_MouseDown);
            this.btnParla.MouseUp += new MouseEventHandler(this.btnParla_MouseUp);
            // 
            // frmMicrofono
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textIp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboQuality);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboChime);
            this.Controls.Add(this.checkBoost);
            this.Controls.Add(this.btnParla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMicrofono";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Microfono";
            this.Load += new EventHandler(this.frmMicrofono_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmMicrofono_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
