/*
 * Edits one numbered audio sequence in a modal dialog. On load it reads the sequence's rows from
 * the Jet database into a grid. The user then adds, edits, removes and reorders clips and pauses
 * through the detail dialog, and each change recomputes the durations with NAudio. Ok rewrites the
 * stored rows in one transaction. Export and import move the rows to and from XML files as
 * Sequenza arrays, and Ascolta hands the same array to the playback form. The caller sets sequenza
 * before showing the form and reads descrizione after it closes.
 */
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Evteno
{
    public class frmSequenza : Form
    {
        /// <summary>
        /// Localized strings from the Evteno.local resources in frmMain's assembly. The captions,
        /// the error titles and the pause label shown in place of "&lt;P&gt;" all come from here.
        /// </summary>
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        /// <summary>
        /// Must be set before the form loads, because Load queries by it and every save, export and
        /// playback row uses it as the sequence key.
        /// </summary>
        public int sequenza;
        /// <summary>
        /// Result for the caller: the saved description after Ok, or "canc" after Annulla.
        /// </summary>
        public String descrizione;
        private const int CP_DISABLE_CLOSE_BUTTON = 0x200;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox textDescrizione;
        private Label lblSequenza;
        private Button cmdAnnulla;
        private Button cmdOk;
        private Button btnModifica;
        private Button btnRimuovi;
        private Button btnAggiungi;
        private DataGridView dataGridSequenza;
        private Button btnSu;
        private Button btnGiu;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private Label label3;
        private Label label4;
        private Button btnImporta;
        private Button btnEsporta;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private Button btnAscolta;

        /// <summary>
        /// Only the controls are built here. The rows are read in Load, so the caller can set
        /// sequenza between construction and ShowDialog.
        /// </summary>
        public frmSequenza()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the detail dialog and inserts its result only when esito is "ok". A "&lt;P&gt;"
        /// message is shown with the localized pause label. The L cell is left empty for UpdateLen
        /// to fill.
        /// </summary>
        private void btnAggiungi_Click(object sender, EventArgs e)

        {
            frmSequenzaDett m = new frmSequenzaDett();
            m.ShowDialog();
            if (m.esito.Equals("ok")) {
                String[] riga = new String[4];
                riga[0] = dataGridSequenza.RowCount.ToString();
                if (m.messaggio.Equals("<P>")) { riga[1] = RM.GetString("seqpausa"); }
                else { riga[1] = m.messaggio; }
                riga[2] = m.ripetizioni;
                riga[3] = m.pausa;
                int i = 0;
                if (dataGridSequenza.CurrentCell != null)
                {
                    i = dataGridSequenza.CurrentCell.RowIndex;
                }
                // The new entry goes above the current row, or at the top when no cell is current.
                dataGridSequenza.Rows.Insert(i, riga);

                // Every row holding a message is renumbered, which overwrites the value just put
                // in riga[0]. The placeholder has no message and stays blank.
                for (int k = 0; k < dataGridSequenza.RowCount; k++)

                {
                    // A null message marks the placeholder row, which gets no number.
                    if (dataGridSequenza[1, k].Value != null)
                    {
                        dataGridSequenza[0, k].Value = (k + 1).ToString();
                    }
                }
            }

                // The dialog is closed whether or not it was accepted. The durations are
                // recomputed in both cases.
                m.Close();
                UpdateLen();
        }

        /// <summary>
        /// Captions are localized first, then the stored rows are loaded in saved order.
        /// </summary>
        private void frmSequenza_Load(object sender, EventArgs e)
        {
            lblSequenza.Text = sequenza.ToString();
            label1.Text = RM.GetString("numseq")+":";
            label2.Text = RM.GetString("descrizione");
            cmdAnnulla.Text = RM.GetString("annulla");
            dataGridSequenza.Columns[0].HeaderText = RM.GetString("posizione");
            dataGridSequenza.Columns[1].HeaderText = RM.GetString("messaggio");
            btnEsporta.Text = RM.GetString("esporta");
            btnImporta.Text = RM.GetString("importa");
            label3.Text = RM.GetString("durata");
            btnAscolta.Text = RM.GetString("ascolta");

            this.Text = RM.GetString("creseq");
            OleDbConnection conn = null;
           
            // A failure opening or reading the database is shown, and Ok is disabled so the rows
            // that could not be read are not saved over.
            try
            {
                String connectionString = null;
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<db-password>";
                // ORDER BY indice brings the rows back in screen order, because cmdOk stores
                // indice as row position + 1.
                string sql = "SELECT * FROM sequenze WHERE sequenza="+sequenza.ToString()+" ORDER BY indice";
                conn = new OleDbConnection(connectionString);
                conn.Open();
                OleDbCommand c=new OleDbCommand(sql, conn);
                OleDbDataReader rdr = c.ExecuteReader();
                // One array is refilled for each record. Rows.Add copies its values into new
                // cells, so earlier rows keep their own values.
                String[] riga = new String[5];
                while (rdr.Read())
                {
                    // cmdOk writes the same description on every row, so the last one read wins.
                    textDescrizione.Text = rdr.GetValue(rdr.GetOrdinal("descrizione")).ToString();
                    riga[0] = rdr.GetValue(rdr.GetOrdinal("indice")).ToString();
                    riga[1] = rdr.GetValue(rdr.GetOrdinal("messaggio")).ToString();
                    riga[2] = rdr.GetValue(rdr.GetOrdinal("rip")).ToString();
                    riga[3] = rdr.GetValue(rdr.GetOrdinal("pausa")).ToString();
                    // L starts blank and UpdateLen fills it once all rows are in.
                    riga[4] = "";
                    if (riga[1].Equals("<P>")) { riga[1] = RM.GetString("seqpausa"); }
                    dataGridSequenza.Rows.Add(riga);                   
                    
                }
                // Runs inside the try, so the totals are computed only when the read succeeds.
                UpdateLen();
                conn.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, RM.GetString("errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmdOk.Enabled = false;
            }
            // Sorting is disabled because the row order is the sequence order that gets saved.
            foreach (DataGridViewColumn column in dataGridSequenza.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            
        }

        private void listSequenza_Click(object sender, EventArgs e)
        {

        }

        private void listSequenza_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }

        private void dataGridSequenza_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridSequenza_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Edits the current row through the same detail dialog, pre-filled with the cells as
        /// displayed. A pause row therefore hands over the localized label, not "&lt;P&gt;". The
        /// handler is also reached by double-clicking a cell.
        /// </summary>
        private void btnModifica_Click(object sender, EventArgs e)
        {
            // A current row with a message is required, which excludes the placeholder.
            if(dataGridSequenza.CurrentCell==null
                || dataGridSequenza.CurrentRow.Cells[1].Value==null) { return; }
            int riga = dataGridSequenza.CurrentCell.RowIndex;
            String messaggio=dataGridSequenza.CurrentRow.Cells[1].Value.ToString();
            String ripetizioni=dataGridSequenza.CurrentRow.Cells[2].Value.ToString();
            String pausa=dataGridSequenza.CurrentRow.Cells[3].Value.ToString();

            frmSequenzaDett m = new frmSequenzaDett();
            m.messaggio = messaggio;
            m.pausa = pausa;
            m.ripetizioni = ripetizioni;
            // The form is the owner here, so the detail dialog stays above this one.
            m.ShowDialog(this);
            if(m.esito.Equals("ok"))
            {
                // The same "<P>" to label mapping used on add and load, so every pause looks alike
                // in the grid.
                if(m.messaggio.Equals("<P>"))
                { dataGridSequenza.CurrentRow.Cells[1].Value = RM.GetString("seqpausa"); }
                else { dataGridSequenza.CurrentRow.Cells[1].Value = m.messaggio; }
                dataGridSequenza.CurrentRow.Cells[2].Value = m.ripetizioni;
                dataGridSequenza.CurrentRow.Cells[3].Value = m.pausa;
            }
            m.Close();
            UpdateLen();
        }
        /// <summary>
        /// Saves the grid under the current sequence number, then closes with descrizione set. On
        /// any database error it stays open and keeps the edits.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = null;
            String connectionString = null;
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<db-password>";
            // The whole sequence is rewritten. Every stored row is deleted and the grid is
            // reinserted, so an empty grid deletes the sequence.
            String sql = "DELETE FROM sequenze WHERE sequenza=" + sequenza.ToString();
            conn = new OleDbConnection(connectionString);
            OleDbCommand c = new OleDbCommand(sql, conn);
            conn.Open();
            // The sequence is replaced all together or not at all: a failed insert keeps the
            // stored rows and the form open.
            c.Transaction = conn.BeginTransaction();
            try
            {
                c.ExecuteNonQuery();
                for (int i = 0; i < dataGridSequenza.RowCount; i++)
                {
                    // Skips the placeholder, so only rows holding a message are written.
                    if (dataGridSequenza[1, i].Value != null)
                    {
                        String msg = dataGridSequenza[1, i].Value.ToString();
                        // Pause rows are displayed with the localized label and stored as "<P>". This
                        // maps them back by a leading "(", so that label has to start with "(", and
                        // any clip path starting with "(" is saved as a pause too.
                        if(msg.StartsWith("(")) { msg = "<P>"; }
                        
                        // indice comes from the grid row position, not from the Posizione cell, so the
                        // saved order is the on-screen order.
                        sql = "INSERT INTO sequenze ([sequenza], [indice], [descrizione], [messaggio], [rip], [pausa]) VALUES (" + sequenza.ToString() + "," + (i+1).ToString()
                            + ",?,?,?,?)";
                        c.CommandText = sql;
                        c.Parameters.Clear();
                        // OLE DB binds ? markers by position and ignores the names, so these four
                        // calls must stay in column-list order.
                        c.Parameters.AddWithValue("@descrizione", textDescrizione.Text);
                        c.Parameters.AddWithValue("@messaggio", msg);
                        c.Parameters.AddWithValue("@rip", dataGridSequenza[2, i].Value?.ToString());
                        c.Parameters.AddWithValue("@pausa", dataGridSequenza[3, i].Value?.ToString());
                        c.ExecuteNonQuery();
                    }
                }
                // Committed only after every insert succeeds, so a partial sequence is never
                // stored.
                c.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back also undoes the DELETE, which leaves the previously stored rows in
                // place.
                c.Transaction.Rollback();
                conn.Close();
                MessageBox.Show(ex.Message, RM.GetString("errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            

            conn.Close();
            descrizione = textDescrizione.Text;
            // A modal form is closed, not disposed, so the caller can still read descrizione.
            // Annulla leaves "canc" there instead.
            Close();
        }

        /// <summary>
        /// Swaps the current row's content with the row above. Selection and CurrentCell then
        /// follow the moved content, so repeated clicks keep moving the same entry. For example,
        /// with entry C at row 2, one click puts C at row 1 and makes row 1 current.
        /// </summary>
        private void btnSu_Click(object sender, EventArgs e)
        {
            if (dataGridSequenza.CurrentCell == null ) { return; }
            int riga = dataGridSequenza.CurrentCell.RowIndex;
            // The first row has nothing above it.
            if (riga == 0) { return; }
            if (dataGridSequenza[1, riga].Value == null ) { return; }
            String s = dataGridSequenza[1, riga].Value.ToString();
            // Only columns 1 to 4 are swapped. Posizione stays with its row, so the numbering
            // stays 1..n.
            dataGridSequenza[1, riga].Value = dataGridSequenza[1, riga-1].Value;
            dataGridSequenza[1, riga - 1].Value=s;
            s = dataGridSequenza[2, riga].Value.ToString();
            dataGridSequenza[2, riga].Value = dataGridSequenza[2, riga-1].Value;
            dataGridSequenza[2, riga - 1].Value = s;
            s = dataGridSequenza[3, riga].Value.ToString();
            dataGridSequenza[3, riga].Value = dataGridSequenza[3, riga-1].Value;
            dataGridSequenza[3, riga - 1].Value = s;
            // L may still be empty, so it is read with ?. instead of a plain ToString.
            s = dataGridSequenza[4, riga].Value?.ToString();
            dataGridSequenza[4, riga].Value = dataGridSequenza[4, riga-1].Value;
            dataGridSequenza[4, riga - 1].Value = s;
            dataGridSequenza.Rows[riga - 1].Selected = true;
            dataGridSequenza.CurrentCell = dataGridSequenza[0, riga - 1];
        }

        /// <summary>
        /// Mirror of btnSu, moving the current row's content down one place.
        /// </summary>
        private void btnGiu_Click(object sender, EventArgs e)
        {
            if (dataGridSequenza.CurrentCell == null) { return; }
            int riga = dataGridSequenza.CurrentCell.RowIndex;
            // RowCount - 2 is the last real row; moving it down would swap it with the
            // placeholder.
            if (riga >= dataGridSequenza.RowCount-2) { return; }
            if (dataGridSequenza[1, riga].Value == null) { return; }
            String s = dataGridSequenza[1, riga].Value.ToString();
            dataGridSequenza[1, riga].Value = dataGridSequenza[1, riga +1].Value;
            dataGridSequenza[1, riga + 1].Value = s;
            s = dataGridSequenza[2, riga].Value.ToString();
            dataGridSequenza[2, riga].Value = dataGridSequenza[2, riga + 1].Value;
            dataGridSequenza[2, riga + 1].Value = s;
            s = dataGridSequenza[3, riga].Value.ToString();
            dataGridSequenza[3, riga].Value = dataGridSequenza[3, riga + 1].Value;
            dataGridSequenza[3, riga + 1].Value = s;
            s = dataGridSequenza[4, riga].Value?.ToString();
            dataGridSequenza[4, riga].Value = dataGridSequenza[4, riga + 1].Value;
            dataGridSequenza[4, riga + 1].Value = s;
            dataGridSequenza.Rows[riga + 1].Selected = true;
            dataGridSequenza.CurrentCell = dataGridSequenza[0, riga + 1];
        }

        /// <summary>
        /// Deletes the current row and recomputes the totals. Remaining Posizione cells are not
        /// renumbered here.
        /// </summary>
        private void btnRimuovi_Click(object sender, EventArgs e)
        {
            if (dataGridSequenza.CurrentCell == null) { return; }
            int riga = dataGridSequenza.CurrentCell.RowIndex;
            // The last row is the placeholder and is never removed.
            if (dataGridSequenza.RowCount == 0 || riga == dataGridSequenza.RowCount-1) { return; }
            dataGridSequenza.Rows.RemoveAt(riga);
            UpdateLen();
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel and makes it the CancelButton,
        /// so Esc comes here too. No database work is done.
        /// </summary>
        private void cmdAnnulla_Click(object sender, EventArgs e)
        {
            descrizione = "canc";
            Close();
        }

        /// <summary>
        /// A double-click behaves like the edit button on the clicked row's current cell.
        /// </summary>
        private void dataGridSequenza_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnModifica_Click(sender, e);
        }

        /// <summary>
        /// This recomputes the L cells and the running total in label4, so it is called after every
        /// change to the rows.
        /// </summary>
        private void UpdateLen()
        {
            // sec accumulates the full play time shown in label4, and secc the bare clip lengths
            // shown in the placeholder's L cell.
            int sec = 0;
            int secc = 0;
            // The grid keeps its new-row placeholder as the last row, so this loop stops before
            // it. That placeholder's L cell is then used to show the summed clip length.
            for (int i = 0; i < dataGridSequenza.RowCount-1; i++)
            {
                
                // Any exception drops the rest of that row's contribution without a message. secc
                // is added before the parses, so a clip with a bad pause or repeat value still
                // counts in the clip total.
                try
                {
                    // Pause rows add their pause seconds once, not multiplied by the repeat count.
                    // Clip rows add (clip + pause) × repeats. For example, a 01:15 clip with pause
                    // 5 and 3 repeats adds (75 + 5) × 3 = 240 s.
                    if (dataGridSequenza[1, i].Value.ToString().StartsWith("("))
                    {
                        sec += Int32.Parse(dataGridSequenza[3, i].Value.ToString());
                    }
                    else
                    {
                        // The message cell holds a path to the audio file, which is opened to read
                        // its TotalTime.
                        AudioFileReader b = new AudioFileReader(dataGridSequenza[1, i].Value.ToString());
                        // Only whole minutes and seconds are counted, so a 75.8 s clip counts as
                        // 75.
                        int secondi = b.TotalTime.Seconds + b.TotalTime.Minutes * 60;
                        secc += secondi;
                        secondi += Int32.Parse(dataGridSequenza[3, i].Value.ToString());
                        secondi *= Int32.Parse(dataGridSequenza[2, i].Value.ToString());
                        sec += secondi;
                        // Each clip's own length is shown as mm:ss, independent of repeats and
                        // pause.
                        dataGridSequenza[4, i].Value = String.Format("{0:d2}", b.TotalTime.Minutes) + ":" + String.Format("{0:d2}", b.TotalTime.Seconds);
                        b.Dispose();
                    }
                }
                catch (Exception) { }
            }
            // secc sums bare clip lengths once each, while sec also includes pauses and repeats.
            // For example, secc = 130 shows 02:10.
            dataGridSequenza[4, dataGridSequenza.RowCount - 1].Value = String.Format("{0:d2}", secc / 60) + ":" + String.Format("{0:d2}", secc % 60);
            // The d2 format only pads to two digits, so 6000 s shows as 100:00, and 240 s as
            // 04:00.
            label4.Text = String.Format("{0:d2}", sec / 60) + ":" + String.Format("{0:d2}", sec % 60);
        }

        /// <summary>
        /// Converts the rows to Sequenza objects the same way as Ascolta, then serializes the array
        /// to the chosen XML file. Cancelling the save dialog writes nothing.
        /// </summary>
        private void btnEsporta_Click(object sender, EventArgs e)
        {
            Sequenza[] seq;
            // The array is sized RowCount - 1 to exclude the placeholder. Array index equals grid
            // row index, and the null check skips the placeholder.
            seq = new Sequenza[dataGridSequenza.RowCount - 1];
            for (int i = 0; i < dataGridSequenza.RowCount; i++)
            {
                if (dataGridSequenza[1, i].Value != null)
                {
                    seq[i] = new Sequenza();
                    String msg = dataGridSequenza[1, i].Value.ToString();
                    // Pause rows are recognized by their leading "(", as in cmdOk and UpdateLen.
                    if (msg.StartsWith("(")) { msg = "<P>"; }
                    seq[i].Messaggio = msg;
                    seq[i].Numero = sequenza.ToString();
                    seq[i].Indice = (i + 1).ToString();
                    seq[i].Descrizione = textDescrizione.Text;
                    seq[i].Ripetizioni = dataGridSequenza[2, i].Value.ToString();
                    seq[i].Pausa = dataGridSequenza[3, i].Value.ToString();

                }
            }
            saveFileDialog1.Filter = "File XML|*.xml";
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The element type must match what btnImporta deserializes for a round trip to
                // work.
                XmlSerializer writer = new XmlSerializer(typeof(Sequenza[]));
                StreamWriter file = new StreamWriter(saveFileDialog1.FileName);
                writer.Serialize(file, seq);
                file.Close();
            }
        }

        /// <summary>
        /// Replaces the whole grid with an XML file's rows. The description is taken from the first
        /// element. The database is not touched until Ok is pressed.
        /// </summary>
        private void btnImporta_Click(object sender, EventArgs e)
        {
            Sequenza[] seq;
            openFileDialog1.Filter = "File XML|*.xml";
            openFileDialog1.FileName = "";
            String[] riga = new String[5];
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                XmlSerializer reader = new XmlSerializer(typeof(Sequenza[]));
                try
                {
                    // The using block closes the file stream even when deserializing fails.
                    using (var fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                    {
                        seq = (Sequenza[])reader.Deserialize(fs);
                        dataGridSequenza.Rows.Clear();
                        // An array with no elements throws here after the grid has been cleared,
                        // ending in the error box. Indice values are shown as they are in the
                        // file, not renumbered.
                        textDescrizione.Text = seq[0].Descrizione;
                        for (int i = 0; i < seq.Length; i++)
                        {
                            riga[0] = seq[i].Indice;
                            riga[1] = seq[i].Messaggio;
                            riga[2] = seq[i].Ripetizioni;
                            riga[3] = seq[i].Pausa;
                            riga[4] = "";
                            // Stored "<P>" becomes the localized pause label, as in Load.
                            if (riga[1].Equals("<P>")) { riga[1] = RM.GetString("seqpausa"); }
                            dataGridSequenza.Rows.Add(riga);
                        }
                    }
                    // Recomputes the L cells and totals for the imported clips.
                    UpdateLen();
                }

                catch (Exception)
                {
                    // Any failure, including a malformed file or a missing element, shows the same
                    // localized XML error message.
                    MessageBox.Show(RM.GetString("xmlerr"), RM.GetString("errore"),MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adds CP_DISABLE_CLOSE_BUTTON to the window class style each time the window handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // 0x200 as a class style greys out the title-bar close box. That leaves Ok and
                // Annulla (also reached with Esc through CancelButton) as the ways out, and each
                // of them sets descrizione.
                myCp.ClassStyle = myCp.ClassStyle | CP_DISABLE_CLOSE_BUTTON;
                return myCp;
            }
        }

        /// <summary>
        /// Builds the same Sequenza array as export from the current, unsaved grid and plays it in
        /// a modal formPlaySeq.
        /// </summary>
        private void btnAscolta_Click(object sender, EventArgs e)
        {
            formPlaySeq f = new formPlaySeq();
            Sequenza[] seq;
            // This uses the same conversion as export: pauses become "<P>" and Indice is the row
            // position + 1.
            seq = new Sequenza[dataGridSequenza.RowCount - 1];
            for (int i = 0; i < dataGridSequenza.RowCount; i++)
            {
                if (dataGridSequenza[1, i].Value != null)
                {
                    seq[i] = new Sequenza();
                    String msg = dataGridSequenza[1, i].Value.ToString();
                    if (msg.StartsWith("(")) { msg = "<P>"; }
                    seq[i].Messaggio = msg;
                    seq[i].Numero = sequenza.ToString();
                    seq[i].Indice = (i + 1).ToString();
                    seq[i].Descrizione = textDescrizione.Text;
                    seq[i].Ripetizioni = dataGridSequenza[2, i].Value.ToString();
                    seq[i].Pausa = dataGridSequenza[3, i].Value.ToString();

                }
            }
            // The array keeps a null slot only for rows without a message, so formPlaySeq receives
            // the placeholder's slot as null.
            f.impostaSequenza(seq);
            f.ShowDialog();
        }

        /// <summary>
        /// Releases the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid is read-only with user deletion off, so rows change only
        /// through the buttons. Column6 (L) is added before Column5, which makes L index 4. The
        /// code reads index 0 as Posizione, 1 as message, 2 as R (repeats), 3 as P (pause) and 4 as
        /// L.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSequenza));
            this.label1 = new Label();
            this.label2 = new Label();
            this.textDescrizione = new TextBox();
            this.lblSequenza = new Label();
            this.cmdAnnulla = new Button();
            this.cmdOk = new Button();
            this.btnModifica = new Button();
            this.btnRimuovi = new Button();
            this.btnAggiungi = new Button();
            this.dataGridSequenza = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.btnSu = new Button();
            this.btnGiu = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnImporta = new Button();
            this.btnEsporta = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.btnAscolta = new Button();
            ((ISupportInitialize)(this.dataGridSequenza)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 25);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(128, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sequenza numero:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 59);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(86, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Descrizione:";
            // 
            // textDescrizione
            // 
            this.textDescrizione.Location = new Point(182, 59);
            this.textDescrizione.Name = "textDescrizione";
            this.textDescrizione.Size = new Size(322, 23);
            this.textDescrizione.TabIndex = 2;
            // 
            // lblSequenza
            // 
            this.lblSequenza.AutoSize = true;
            this.lblSequenza.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSequenza.Location = new Point(177, 17);
            this.lblSequenza.Name = "lblSequenza";
            this.lblSequenza.Size = new Size(26, 29);
            this.lblSequenza.TabIndex = 3;
            this.lblSequenza.Text = "1";
            // 
            // cmdAnnulla
            // 
            this.cmdAnnulla.DialogResult = DialogResult.Cancel;
            this.cmdAnnulla.Location = new Point(494, 334);
            this.cmdAnnulla.Name = "cmdAnnulla";
            this.cmdAnnulla.Size = new Size(97, 37);
            this.cmdAnnulla.TabIndex = 6;
            this.cmdAnnulla.Text = "Annulla";
            this.cmdAnnulla.UseVisualStyleBackColor = true;
            this.cmdAnnulla.Click += new EventHandler(this.cmdAnnulla_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new Point(597, 334);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(102, 37);
            this.cmdOk.TabIndex = 5;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // btnModifica
            // 
            this.btnModifica.Image = ((Image)(resources.GetObject("btnModifica.Image")));
            this.btnModifica.Location = new Point(72, 312);
            this.btnModifica.Name = "btnModifica";
            this.btnModifica.Size = new Size(23, 24);
            this.btnModifica.TabIndex = 10;
            this.btnModifica.Text = "-";
            this.btnModifica.UseVisualStyleBackColor = true;
            this.btnModifica.Click += new EventHandler(this.btnModifica_Click);
            // 
            // btnRimuovi
            // 
            this.btnRimuovi.Location = new Point(47, 312);
            this.btnRimuovi.Name = "btnRimuovi";
            this.btnRimuovi.Size = new Size(23, 24);
            this.btnRimuovi.TabIndex = 9;
            this.btnRimuovi.Text = "-";
            this.btnRimuovi.UseVisualStyleBackColor = true;
            this.btnRimuovi.Click += new EventHandler(this.btnRimuovi_Click);
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Location = new Point(22, 312);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new Size(23, 24);
            this.btnAggiungi.TabIndex = 8;
            this.btnAggiungi.Text = "+";
            this.btnAggiungi.UseVisualStyleBackColor = true;
            this.btnAggiungi.Click += new EventHandler(this.btnAggiungi_Click);
            // 
            // dataGridSequenza
            // 
            this.dataGridSequenza.AllowUserToDeleteRows = false;
            this.dataGridSequenza.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSequenza.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column5});
            this.dataGridSequenza.Location = new Point(22, 102);
            this.dataGridSequenza.Name = "dataGridSequenza";
            this.dataGridSequenza.ReadOnly = true;
            this.dataGridSequenza.ScrollBars = ScrollBars.Vertical;
            this.dataGridSequenza.Size = new Size(648, 204);
            this.dataGridSequenza.TabIndex = 11;
            this.dataGridSequenza.CellClick += new DataGridViewCellEventHandler(this.dataGridSequenza_CellClick);
            this.dataGridSequenza.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridSequenza_CellDoubleClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Posizione";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Messaggio audio";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 350;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "R";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "P";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "L";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 50;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // btnSu
            // 
            this.btnSu.Image = ((Image)(resources.GetObject("btnSu.Image")));
            this.btnSu.Location = new Point(676, 128);
            this.btnSu.Name = "btnSu";
            this.btnSu.Size = new Size(23, 24);
            this.btnSu.TabIndex = 12;
            this.btnSu.UseVisualStyleBackColor = true;
            this.btnSu.Click += new EventHandler(this.btnSu_Click);
            // 
            // btnGiu
            // 
            this.btnGiu.Image = ((Image)(resources.GetObject("btnGiu.Image")));
            this.btnGiu.Location = new Point(676, 158);
            this.btnGiu.Name = "btnGiu";
            this.btnGiu.Size = new Size(23, 24);
            this.btnGiu.TabIndex = 13;
            this.btnGiu.UseVisualStyleBackColor = true;
            this.btnGiu.Click += new EventHandler(this.btnGiu_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(540, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "Durata";
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new Point(609, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 23);
            this.label4.TabIndex = 15;
            this.label4.Text = "00:00";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnImporta
            // 
            this.btnImporta.Location = new Point(219, 312);
            this.btnImporta.Name = "btnImporta";
            this.btnImporta.Size = new Size(101, 24);
            this.btnImporta.TabIndex = 17;
            this.btnImporta.Text = "Importa";
            this.btnImporta.UseVisualStyleBackColor = true;
            this.btnImporta.Click += new EventHandler(this.btnImporta_Click);
            // 
            // btnEsporta
            // 
            this.btnEsporta.Location = new Point(111, 312);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new Size(102, 24);
            this.btnEsporta.TabIndex = 16;
            this.btnEsporta.Text = "Esporta";
            this.btnEsporta.UseVisualStyleBackColor = true;
            this.btnEsporta.Click += new EventHandler(this.btnEsporta_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnAscolta
            // 
            this.btnAscolta.Location = new Point(326, 312);
            this.btnAscolta.Name = "btnAscolta";
            this.btnAscolta.Size = new Size(101, 24);
            this.btnAscolta.TabIndex = 18;
            this.btnAscolta.Text = "Ascolta";
            this.btnAscolta.UseVisualStyleBackColor = true;
            this.btnAscolta.Click += new EventHandler(this.btnAscolta_Click);
            // 
            // frmSequenza
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdAnnulla;
            this.ClientSize = new Size(711, 379);
            this.Controls.Add(this.btnAscolta);
            this.Controls.Add(this.btnImporta);
            this.Controls.Add(this.btnEsporta);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnGiu);
            this.Controls.Add(this.btnSu);
            this.Controls.Add(this.dataGridSequenza);
            this.Controls.Add(this.btnModifica);
            this.Controls.Add(this.btnRimuovi);
            this.Controls.Add(this.btnAggiungi);
            this.Controls.Add(this.cmdAnnulla);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.lblSequenza);
            this.Controls.Add(this.textDescrizione);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSequenza";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Creazione sequenza audio";
            this.Load += new EventHandler(this.frmSequenza_Load);
            ((ISupportInitialize)(this.dataGridSequenza)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// This is the XML form of one grid row. All fields are strings, and Messaggio holds
    /// "&lt;P&gt;" for a pause.
    /// </summary>
    [Serializable]
    public class Sequenza {
       /// <summary>
       /// Numero is the sequence number and Indice the 1-based row position. XmlSerializer writes
       /// these public fields as elements in declaration order.
       /// </summary>
       public String Numero;
       public String Indice;
       public String Descrizione;
       public String Messaggio;
       public  String Ripetizioni;
       public  String Pausa;
}
}
