/*
 * A dialog that adds or edits one schedule entry, passed in and out through public string fields.
 * The caller fills zone, and for modo 1 also the entry's current values, before showing the form.
 * Load fills the day, zone and message lists, preselects those values and then clears ora. Ok
 * checks that a zone and a message are chosen, writes the fields back in the formats the scheduler
 * reads and closes, while Annulla closes with ora still empty. Message choices are the sequences
 * from the sequenze table or an audio file picked with the browse button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data.OleDb;

namespace Evteno
{
	/// <summary>
	/// Adds (modo 0) or modifies (modo 1) one row of frmConf's schedule list.
	/// </summary>
	public class frmSchedule : System.Windows.Forms.Form
	{
		private ResourceManager RM = new ResourceManager ("Evteno.local", typeof(frmMain).Assembly);
		/// <summary>
		/// 0 or 1; it picks the title key and whether Load preselects the incoming values.
		/// </summary>
		public int modo;
		// One entry per zone, "N - description", or "" for a zone without an address.
		public string[] zone = new string[128];
		// In: the position 0-6 in frmConf's week, or a short date. Out: 1-7 (Monday to Sunday) or a short date.
		public string giorno = "";
		/// <summary>
		/// In modo 1, a time that DateTime.Parse accepts; on return, a short time, or empty if the
		/// dialog was cancelled.
		/// </summary>
		public string ora = "";
		// The zone number, 1-based.
		public string zona = "";
		// An audio file, or "*N - description" for sequence N.
		public string messaggio = "";
		/// <summary>
		/// The repetitions from numRip, 1 to 99, as text; sep is the separation from numSep, 0 to
		/// 1440. Load reads both with int.Parse in modo 1.
		/// </summary>
		public string rip = "";
		public string sep = "";
		/// <summary>
		/// Monday comes first so that a list index plus one gives the 1-7 day that Ok returns; the
		/// constructor replaces these names with localized ones.
		/// </summary>
		private string [] week = {"Lunedì","Martedì","Mercoledì","Giovedì","Venerdì","Sabato","Domenica"};

		private System.Windows.Forms.RadioButton radioSettimana;
		private System.Windows.Forms.RadioButton radioData;
		private System.Windows.Forms.ComboBox comboGiorno;
		private System.Windows.Forms.DateTimePicker dateData;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateOra;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboZona;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboMessaggio;
		private System.Windows.Forms.Button btnSfoglia;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numRip;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numSep;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		public frmSchedule()
		{
			InitializeComponent();
			// If a resource lookup throws, the texts not yet set keep the defaults from
			// InitializeComponent.
			try
			{
				week[0]=RM.GetString("lun");
				week[1]=RM.GetString("mar");
				week[2]=RM.GetString("mer");
				week[3]=RM.GetString("gio");
				week[4]=RM.GetString("ven");
				week[5]=RM.GetString("sab");
				week[6]=RM.GetString("dom");
				radioSettimana.Text=RM.GetString("giorno");
				radioData.Text=RM.GetString("data");
				label1.Text=RM.GetString("ora");
				label2.Text=RM.GetString("zona");
				label3.Text=RM.GetString("messaggio");
				label4.Text=RM.GetString("ripeti");
				label5.Text=RM.GetString("separazione");
				btnAnnulla.Text=RM.GetString("annulla");
				openFileDialog1.Filter=RM.GetString("faudiow");
			}
			catch(Exception) {}
		}

		private void frmSchedule_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Text=RM.GetString(modo==0 ? "aggiungi" : "modifica");
			}
			catch(Exception) {}
			comboGiorno.Items.AddRange(week);
			comboGiorno.SelectedIndex=0;
			// Empty zones are skipped, so a list index is not a zone number; zones are matched by
			// the number before the dash instead.
			foreach(string z in zone)
				if(z!=null && !z.Equals(""))
					comboZona.Items.Add(z);
			if(comboZona.Items.Count>0)
				comboZona.SelectedIndex=0;

			// Every sequence that has steps is offered as "*N - description".
			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM sequenze ORDER BY sequenza, indice", conn);
			conn.Open();
			OleDbDataReader reader = cmd.ExecuteReader();
			while(reader.Read())
			{
				string s = "*"+reader.GetValue(reader.GetOrdinal("sequenza")).ToString()+" - "+reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
				// Each step of a sequence is its own row, so Contains keeps one entry per sequence
				// and description.
				if(!comboMessaggio.Items.Contains(s))
					comboMessaggio.Items.Add(s);
			}
			conn.Close();

			if(modo==1)
			{
				// One character means a week position, such as "4" selecting the fifth name,
				// Friday; anything longer is parsed as a date.
				if(giorno.Length==1)
					comboGiorno.SelectedIndex=int.Parse(giorno);
				else
				{
					radioData.Checked=true;
					dateData.Value=DateTime.Parse(giorno);
				}
				dateOra.Value=DateTime.Parse(ora);
				// For an item "12 - Hall", the part before the first dash trims to "12", which is
				// compared with zona.
				foreach(string z in comboZona.Items)
					if(z.Split('-')[0].Trim().Equals(zona))
						comboZona.SelectedItem=z;
				// Set as text so that a file or sequence not in the list still shows.
				comboMessaggio.Text=messaggio;
				numRip.Value=int.Parse(rip);
				numSep.Value=int.Parse(sep);
			}
			// The caller reads an empty ora as cancelled, so it stays empty unless Ok is pressed.
			ora="";
		}

		private void radioSettimana_CheckedChanged(object sender, System.EventArgs e)
		{
			comboGiorno.Enabled=radioSettimana.Checked;
			dateData.Enabled=!radioSettimana.Checked;
		}

		private void btnSfoglia_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.FileName = "";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				comboMessaggio.Text = openFileDialog1.FileName;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// frmConf saves zona as a number, and the scheduler needs a message.
			if(comboZona.SelectedIndex<0 || comboMessaggio.Text.Equals(""))
				return;
			// Index 0, Monday, is returned as "1".
			if(radioSettimana.Checked)
				giorno=(comboGiorno.SelectedIndex+1).ToString();
			else
				giorno=dateData.Value.ToShortDateString();
			// The scheduler compares ora with DateTime.Now.ToShortTimeString().
			ora=dateOra.Value.ToShortTimeString();
			zona=comboZona.Text.Split('-')[0].Trim();
			messaggio=comboMessaggio.Text;
			rip=numRip.Value.ToString();
			sep=numSep.Value.ToString();
			// Closes without setting DialogResult, so the filled fields are the only sign of
			// success.
			Close();
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.radioSettimana = new System.Windows.Forms.RadioButton();
			this.radioData = new System.Windows.Forms.RadioButton();
			this.comboGiorno = new System.Windows.Forms.ComboBox();
			this.dateData = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.dateOra = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.comboZona = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboMessaggio = new System.Windows.Forms.ComboBox();
			this.btnSfoglia = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.numRip = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numSep = new System.Windows.Forms.NumericUpDown();
			this.btnAnnulla = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.numRip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSep)).BeginInit();
			this.SuspendLayout();
			// 
			// radioSettimana
			// 
			this.radioSettimana.Checked = true;
			this.radioSettimana.Location = new System.Drawing.Point(12, 12);
			this.radioSettimana.Name = "radioSettimana";
			this.radioSettimana.Size = new System.Drawing.Size(110, 21);
			this.radioSettimana.TabIndex = 0;
			this.radioSettimana.TabStop = true;
			this.radioSettimana.Text = "Giorno";
			this.radioSettimana.CheckedChanged += new System.EventHandler(this.radioSettimana_CheckedChanged);
			// 
			// comboGiorno
			// 
			this.comboGiorno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboGiorno.Location = new System.Drawing.Point(130, 12);
			this.comboGiorno.Name = "comboGiorno";
			this.comboGiorno.Size = new System.Drawing.Size(150, 23);
			this.comboGiorno.TabIndex = 1;
			// 
			// radioData
			// 
			this.radioData.Location = new System.Drawing.Point(12, 42);
			this.radioData.Name = "radioData";
			this.radioData.Size = new System.Drawing.Size(110, 21);
			this.radioData.TabIndex = 2;
			this.radioData.Text = "Data";
			// 
			// dateData
			// 
			this.dateData.Enabled = false;
			this.dateData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateData.Location = new System.Drawing.Point(130, 42);
			this.dateData.Name = "dateData";
			this.dateData.Size = new System.Drawing.Size(150, 21);
			this.dateData.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 75);
			this.label1.Name = "label1";
			this.label1.TabIndex = 4;
			this.label1.Text = "Ora";
			// 
			// dateOra
			// 
			this.dateOra.CustomFormat = "HH:mm";
			this.dateOra.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateOra.Location = new System.Drawing.Point(130, 72);
			this.dateOra.Name = "dateOra";
			this.dateOra.ShowUpDown = true;
			this.dateOra.Size = new System.Drawing.Size(80, 21);
			this.dateOra.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 105);
			this.label2.Name = "label2";
			this.label2.TabIndex = 6;
			this.label2.Text = "Zona";
			// 
			// comboZona
			// 
			this.comboZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboZona.Location = new System.Drawing.Point(130, 102);
			this.comboZona.Name = "comboZona";
			this.comboZona.Size = new System.Drawing.Size(300, 23);
			this.comboZona.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 135);
			this.label3.Name = "label3";
			this.label3.TabIndex = 8;
			this.label3.Text = "Messaggio";
			// 
			// comboMessaggio
			// 
			this.comboMessaggio.Location = new System.Drawing.Point(130, 132);
			this.comboMessaggio.Name = "comboMessaggio";
			this.comboMessaggio.Size = new System.Drawing.Size(268, 23);
			this.comboMessaggio.TabIndex = 9;
			// 
			// btnSfoglia
			// 
			this.btnSfoglia.Location = new System.Drawing.Point(402, 131);
			this.btnSfoglia.Name = "btnSfoglia";
			this.btnSfoglia.Size = new System.Drawing.Size(28, 25);
			this.btnSfoglia.TabIndex = 10;
			this.btnSfoglia.Text = "...";
			this.btnSfoglia.UseVisualStyleBackColor = true;
			this.btnSfoglia.Click += new System.EventHandler(this.btnSfoglia_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 165);
			this.label4.Name = "label4";
			this.label4.TabIndex = 11;
			this.label4.Text = "Ripetizioni";
			// 
			// numRip
			// 
			this.numRip.Location = new System.Drawing.Point(130, 162);
			this.numRip.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numRip.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.numRip.Name = "numRip";
			this.numRip.Size = new System.Drawing.Size(60, 21);
			this.numRip.TabIndex = 12;
			this.numRip.Value = new decimal(new int[] {1, 0, 0, 0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(210, 165);
			this.label5.Name = "label5";
			this.label5.TabIndex = 13;
			this.label5.Text = "Separazione (min)";
			// 
			// numSep
			// 
			this.numSep.Location = new System.Drawing.Point(370, 162);
			this.numSep.Maximum = new decimal(new int[] {1440, 0, 0, 0});
			this.numSep.Name = "numSep";
			this.numSep.Size = new System.Drawing.Size(60, 21);
			this.numSep.TabIndex = 14;
			// 
			// btnAnnulla
			// 
			this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnulla.Location = new System.Drawing.Point(250, 200);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(87, 30);
			this.btnAnnulla.TabIndex = 16;
			this.btnAnnulla.Text = "Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(343, 200);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 30);
			this.btnOk.TabIndex = 15;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmSchedule
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnAnnulla;
			this.ClientSize = new System.Drawing.Size(442, 240);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.numSep);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.numRip);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnSfoglia);
			this.Controls.Add(this.comboMessaggio);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboZona);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dateOra);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dateData);
			this.Controls.Add(this.radioData);
			this.Controls.Add(this.comboGiorno);
			this.Controls.Add(this.radioSettimana);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSchedule";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Schedulazione";
			this.Load += new System.EventHandler(this.frmSchedule_Load);
			((System.ComponentModel.ISupportInitialize)(this.numRip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSep)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
