/*
 * Handles the events of the configuration window. It lets the user edit, save, import and export
 * the schedule list, page sixteen rows of key settings over larger arrays, pick files, set
 * autostart and see the connection status. Each schedule row in listSchedule holds six subitems:
 * day, time, zone, message, repetitions and separation. Rows are edited through frmSchedule and
 * exported or imported as XML arrays of Schedulazione; the list shows days as week names and the
 * file holds them as numbers. cmdSalva.Enabled marks unsaved changes: editing a row and toggling
 * the scheduling checkbox turn it on, and saving turns it off. The tasti_* arrays hold the key
 * data, and the scrollbar value is the offset that maps the sixteen visible text boxes onto them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using NAudio.Wave;
using System.Resources;
using Microsoft.Win32;

namespace Evteno
{
    public partial class frmConf : Form
    {

        private void btnModifica_Click(object sender, EventArgs e)
        {
            TextBox[] desc = { 
                            textDesc1,     
                            textDesc2,     
                            textDesc3,     
                            textDesc4,     
                            textDesc5,     
                            textDesc6,     
                            textDesc7,     
                            textDesc8,     
                            textDesc9,     
                            textDesc10,     
                            textDesc11,     
                            textDesc12,     
                            textDesc13,     
                            textDesc14,     
                            textDesc15,     
                            textDesc16    
                             };

            // The dialog is created before the try so that both the normal path and the catch can
            // dispose it.
            frmSchedule f = new frmSchedule();
            try
            {
                f.modo = 1;

                // Fills all 128 zone choices for the dialog; a key counts as a zone only when both
                // its IP and port are set. For example, entry 4 described as "Hall" becomes "5 -
                // Hall", and an entry without a port becomes an empty string, which keeps the zone
                // numbers aligned with the array positions.
                for (int i = 0; i < 128; i++)
                {
                    if (!string.IsNullOrEmpty(tasti_ip[i]) && !string.IsNullOrEmpty(tasti_port[i]))
                    {
                        f.zone[i] = (i + 1).ToString() + " - " + tasti_desc[i];
                    }
                    else
                    {
                        f.zone[i] = "";
                    }
                }

                // With no row selected this throws, and the catch below only disposes the dialog,
                // so the click does nothing.
                ListViewItem lvi = listSchedule.SelectedItems[0];
                // The day goes to the dialog as text; when it matches one of the seven week names,
                // it is replaced by that name's zero-based position as a string.
                f.giorno = lvi.SubItems[0].Text;
                for (int i = 0; i < 7; i++)
                {
                    if (week[i].Equals(f.giorno)) f.giorno = i.ToString();
                }
                f.ora = lvi.SubItems[1].Text;
                f.zona = lvi.SubItems[2].Text;
                f.messaggio = lvi.SubItems[3].Text;
                f.rip = lvi.SubItems[4].Text;
                f.sep = lvi.SubItems[5].Text;
                f.ShowDialog();
                // An empty time after the dialog closes is taken as no change, so the row and the
                // save button are left untouched.
                if (f.ora != "")
                {
                    string giorno_select = f.giorno;
                    // A one-character day is read as a number counted from 1 and turned back into
                    // a week name, so "3" becomes week[2]; longer text is written to the row as it
                    // is.
                    if (f.giorno.Length == 1)
                    {
                        int n = int.Parse(f.giorno) - 1;
                        giorno_select = week[n];
                    }
                    lvi.SubItems[0].Text = giorno_select;
                    lvi.SubItems[1].Text = f.ora;
                    lvi.SubItems[2].Text = f.zona;
                    lvi.SubItems[3].Text = f.messaggio;
                    lvi.SubItems[4].Text = f.rip;
                    lvi.SubItems[5].Text = f.sep;
                    // Marks the list as changed so that the user can save it.
                    cmdSalva.Enabled = true;
                }
                f.Dispose();
            }
            catch (Exception)
            {
                f.Dispose();
            }
        }


        private void listSchedule_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row runs the same edit path as the edit button, so it needs a
            // selected row in the same way.
            btnModifica_Click(sender, e);
        }

        private void cmdSalva_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown only while saveScheduling runs. The save button is then
            // disabled to show that nothing is left unsaved.
            Cursor.Current = Cursors.WaitCursor;
            saveScheduling();
            Cursor.Current = Cursors.Default;
            cmdSalva.Enabled = false;
        }

        private void checkScheduling_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling scheduling counts as an unsaved change even though no list row changes.
            cmdSalva.Enabled = true;
        }

        /// <summary>
        /// Owner-draws every tab header: a white background for the selected tab and the control
        /// colour for the others, the title centred, and a dark grey border.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Color backColor = SystemColors.Control;

            // If we are drawing the currently selected tab,
            // Color the background accordingly.
            if (tabControl1.SelectedIndex == e.Index)
            {
                backColor = Color.White;
            }

            using (Brush backgroundBrush = new SolidBrush(backColor))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);

                // Get the size of the string.
                SizeF sz = e.Graphics.MeasureString(tabControl1.TabPages[
                    e.Index].Text, e.Font);

                // A tab page whose ForeColor is LightGray gets its title drawn in light grey;
                // every other tab gets black text. Both titles are centred and pushed 1 pixel
                // down.
                if (tabControl1.TabPages[e.Index].ForeColor == Color.LightGray)
                {
                    e.Graphics.DrawString(tabControl1
                        .TabPages[e.Index].Text, e.Font, Brushes.LightGray,
                        e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2,
                        e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
                }
                else
                {
                    e.Graphics.DrawString(tabControl1
                    .TabPages[e.Index].Text, e.Font, Brushes.Black,
                    e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2,
                    e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
                }

                // Offset moves the rectangle down 1 and Inflate(0,-1) then moves its top down
                // another pixel while taking 2 off its height. For a tab with Top 0 and Height 20,
                // the border runs from 2 to 20, so it keeps the original bottom and leaves a
                // 2-pixel gap at the top.
                var boundsF = e.Bounds;
                boundsF.Offset(0, 1);
                boundsF.Inflate(0, -1);
                e.Graphics.DrawRectangle(Pens.DarkGray, boundsF);
                e.DrawFocusRectangle();
            }
        }

        private void btnVideoConsole_Click(object sender, EventArgs e)
        {
            // The dialog shows only files named aaconsole.exe, and the chosen path goes into
            // textVideoConsole only when the user confirms.
            openFileDialog1.Filter = "VideoConole.exe|aaconsole.exe";
            openFileDialog1.FileName = "aaconsole.exe";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textVideoConsole.Text = openFileDialog1.FileName;
            }

        }

        /// <summary>
        /// Copies sixteen entries of the tasti_* arrays into the visible row controls, starting at
        /// the scrollbar offset. The scrollbar's range has to keep offset plus 15 inside the
        /// arrays.
        /// </summary>
        private void ShowTasti()
        {
            Label[] lbltasto = { 
                            lbltasto1,     
                            lbltasto2,     
                            lbltasto3,     
                            lbltasto4,     
                            lbltasto5,     
                            lbltasto6,     
                            lbltasto7,     
                            lbltasto8,     
                            lbltasto9,     
                            lbltasto10,     
                            lbltasto11,     
                            lbltasto12,     
                            lbltasto13,     
                            lbltasto14,     
                            lbltasto15,     
                            lbltasto16    
                             };

            TextBox[] desc = { 
                            textDesc1,     
                            textDesc2,     
                            textDesc3,     
                            textDesc4,     
                            textDesc5,     
                            textDesc6,     
                            textDesc7,     
                            textDesc8,     
                            textDesc9,     
                            textDesc10,     
                            textDesc11,     
                            textDesc12,     
                            textDesc13,     
                            textDesc14,     
                            textDesc15,     
                            textDesc16    
                             };

            TextBox[] ip = {  
                            textStreamIP1,     
                            textStreamIP2,     
                            textStreamIP3,     
                            textStreamIP4,     
                            textStreamIP5,     
                            textStreamIP6,     
                            textStreamIP7,     
                            textStreamIP8,     
                            textStreamIP9,     
                            textStreamIP10,     
                            textStreamIP11,     
                            textStreamIP12,     
                            textStreamIP13,     
                            textStreamIP14,     
                            textStreamIP15,     
                            textStreamIP16    
                             };

            TextBox[] port = {  
                            textStreamPort1,     
                            textStreamPort2,     
                            textStreamPort3,     
                            textStreamPort4,     
                            textStreamPort5,     
                            textStreamPort6,     
                            textStreamPort7,     
                            textStreamPort8,     
                            textStreamPort9,     
                            textStreamPort10,     
                            textStreamPort11,     
                            textStreamPort12,     
                            textStreamPort13,     
                            textStreamPort14,     
                            textStreamPort15,     
                            textStreamPort16    
                             };

            TextBox[] sip = {  
                            textSIP1,     
                            textSIP2,     
                            textSIP3,     
                            textSIP4,     
                            textSIP5,     
                            textSIP6,     
                            textSIP7,     
                            textSIP8,     
                            textSIP9,     
                            textSIP10,     
                            textSIP11,     
                            textSIP12,     
                            textSIP13,     
                            textSIP14,     
                            textSIP15,     
                            textSIP16    
                             };

            int v = vScrollBar1.Value;

            for (int i = 0; i < 16; i++)
            {
                // Row labels count from 1 while the array index counts from 0. With an offset of
                // 16, the rows are labelled 17 to 32 and show entries 16 to 31.
                lbltasto[i].Text = (v + i + 1).ToString();
                desc[i].Text = tasti_desc[i + v];
                ip[i].Text = tasti_ip[i + v];
                port[i].Text = tasti_port[i + v];
                sip[i].Text = tasti_sip[i + v];
            }

        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling changes only the offset, so the rows are refilled from the arrays to show
            // the new window.
            ShowTasti();
        }

        private void btnSeq_Click(object sender, EventArgs e)
        {
            TextBox[] descrizione_seq = { 
                            textDescSeq1,     
                            textDescSeq2,     
                            textDescSeq3,     
                            textDescSeq4,     
                            textDescSeq5,     
                            textDescSeq6,     
                            textDescSeq7,     
                            textDescSeq8,     
                            textDescSeq9,     
                            textDescSeq10,     
                            textDescSeq11,     
                            textDescSeq12,     
                            textDescSeq13,     
                            textDescSeq14,     
                            textDescSeq15,     
                            textDescSeq16                                                          
                             };

            frmSequenza f = new frmSequenza();
            Button b = (Button)sender;
            // Takes the sequence number from the button's name after its first six characters, so
            // a six-character prefix followed by 3 gives sequence 3. That number is counted from 1
            // and picks the matching description box.
            f.sequenza = int.Parse(b.Name.Substring(6));
            f.ShowDialog(this);
            // The dialog signals cancel by returning "canc" as its description, and in that case
            // the box is left as it was.
            if (!f.descrizione.Equals("canc")) descrizione_seq[f.sequenza - 1].Text = f.descrizione;
            f.Dispose();
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // The list rows are copied into the array before the save dialog opens, so the copy is
            // made even if the user cancels.
            Schedulazione[] s = new Schedulazione[listSchedule.Items.Count];
            int count = 0;
            foreach (ListViewItem i in listSchedule.Items)
            {
                s[count] = new Schedulazione();
                s[count].Giorno = i.SubItems[0].Text;
                for (int c = 0; c < 7; c++)
                {
                    // A week name is stored as its position counted from 1, "1" to "7", which the
                    // import below turns back into a name. Day text that matches no week name is
                    // exported unchanged.
                    if (week[c].Equals(i.SubItems[0].Text)) s[count].Giorno = (c + 1).ToString();
                }
                s[count].Ora = i.SubItems[1].Text;
                s[count].Zona = i.SubItems[2].Text;
                s[count].Messaggio = i.SubItems[3].Text;
                s[count].Ripetizioni = i.SubItems[4].Text;
                s[count].Separazione = i.SubItems[5].Text;
                // The description is always exported empty, because the list has no column for it.
                s[count].Descrizione = "";
                count++;
            }

            saveFileDialog1.Filter = "File XML|*.xml";
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The whole array is written as a single XML document to the file the user chose.
                XmlSerializer s1 = new XmlSerializer(typeof(Schedulazione[]));
                StreamWriter w = new StreamWriter(saveFileDialog1.FileName);
                s1.Serialize(w, s);
                w.Close();
            }
        }

        private void btnImporta_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "File XML|*.xml";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Schedulazione[] s;
                XmlSerializer ds = new XmlSerializer(typeof(Schedulazione[]));
                try
                {
                    using (FileStream f = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                    {
                        // The list is cleared only after deserialization succeeds, so a file that
                        // fails to parse leaves the current rows in place.
                        s = (Schedulazione[])ds.Deserialize(f);
                        listSchedule.Items.Clear();
                        for (int i = 0; i < s.Length; i++)
                        {
                            string giorno_sel = s[i].Giorno;
                            // Single-character days are numbers counted from 1, as written by the
                            // export, so "1" becomes week[0]. Longer values are taken to be names
                            // already and are used as they are.
                            if (giorno_sel.Length == 1)
                            {
                                int n = int.Parse(giorno_sel) - 1;
                                giorno_sel = week[n];
                            }
                            ListViewItem item = new ListViewItem(giorno_sel);
                            item.SubItems.Add(s[i].Ora);
                            item.SubItems.Add(s[i].Zona);
                            item.SubItems.Add(s[i].Messaggio);
                            item.SubItems.Add(s[i].Ripetizioni);
                            item.SubItems.Add(s[i].Separazione);
                            listSchedule.Items.Add(item);
                        }
                    }
                }
                catch (Exception)
                {
                    // Every failure, whether in opening, parsing or converting a day, ends in the
                    // same localized error message.
                    MessageBox.Show(RM.GetString("xmlerr"), RM.GetString("errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void textSip_TextChanged(object sender, EventArgs e)
        {
            TextBox s = (TextBox)sender;
            // Takes the row number from the text box name after its first seven characters, so
            // textSIP5 gives row 5. The value is stored at that row's array position plus the
            // scroll offset, so with an offset of 16 row 5 writes tasti_sip[20].
            int i = int.Parse(s.Name.Substring(7));
            int v = vScrollBar1.Value;
            tasti_sip[i - 1 + v] = s.Text;
        }

        private void buttonPulMsg_Click(object sender, EventArgs e)
        {
            TextBox[] pulmsg = { 
                            textPulMessaggio1,     
                            textPulMessaggio2,     
                            textPulMessaggio3,     
                            textPulMessaggio4,     
                            textPulMessaggio5,     
                            textPulMessaggio6,     
                            textPulMessaggio7,     
                            textPulMessaggio8                         
                             };

            Button b = (Button)sender;
            int n;
            // The button's Tag must hold a number from 1 to 8 that selects the matching message
            // path box.
            int.TryParse(b.Tag.ToString(), out n);
            // The chosen WAV path is stored only when the user confirms the dialog.
            openFileDialog1.Filter = "File WAV|*.wav";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pulmsg[n - 1].Text = openFileDialog1.FileName;
            }
        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        private void buttonTest1_Click(object sender, EventArgs e)
        {
            ComboBox[] cbPulZone = { 
                            comboPulZona1,     
                            comboPulZona2,     
                            comboPulZona3,     
                            comboPulZona4,     
                            comboPulZona5,     
                            comboPulZona6,     
                            comboPulZona7,     
                            comboPulZona8          
                             };

            Button b = (Button)sender;
            // The Tag gives the test button's number counted from 1, which picks the matching zone
            // combo box and is kept in attivazione.
            attivazione = int.Parse(b.Tag.ToString());
            // The combo text is expected to look like "5 - Hall". The part before the first '-' is
            // parsed as the zone number counted from 1 and stored counted from 0, so "5 - Hall"
            // sets zona_attivazione to 4. Empty text leaves zona_attivazione unchanged.
            string[] val = cbPulZone[attivazione - 1].Text.ToString().Split('-');
            if (!val[0].Equals(""))
            {
                zona_attivazione = int.Parse(val[0]) - 1;
            }
        }

        private void frmConf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only raises the chiudi flag; the close itself goes ahead.
            chiudi = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick repaints the status label from the connesso flag: green with the
            // "funzionante" text when connected, and red with the "nonfun" text otherwise.
            if (connesso)
            {
                label39.Text = "(" + RM.GetString("funzionante") + ")";
                label39.BackColor = Color.Green;
                label39.ForeColor = Color.White;
            }
            else
            {
                label39.Text = "(" + RM.GetString("nonfun") + ")";
                label39.BackColor = Color.Red;
                label39.ForeColor = Color.White;

            }
        }

        private void Autostart()
        {
            try
            {
                // The value goes under the current user's Run key and points at evteno.exe in
                // the startup folder. A missing key or value throws here, and the empty catch
                // ignores it, including when unchecking with no entry present.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // Checked adds or overwrites the Run value, and unchecked removes it.
                if (checkAutostart.Checked)
                {
                    rk.SetValue("Evteno", Application.StartupPath + "\\evteno.exe");
                }
                else
                {
                    rk.DeleteValue("Evteno");
                }
                rk.Close();
            }
            catch (Exception)
            {

            }
        }

        private void buttonAutostart_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
