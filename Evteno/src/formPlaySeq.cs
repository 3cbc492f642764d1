/*
 * Plays a list of audio steps one after another. impostaSequenza fills the list; Shown starts
 * Suona on the UI thread. Suona opens the clip and hands the waiting to a BackgroundWorker, which
 * posts Avanti back to the UI thread. Avanti advances the repetition or step counters and calls
 * Suona again. The inplay and closing flags are shared with the worker and let FormClosing stop
 * the chain.
 */
using NAudio.Wave;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Evteno
{
    /// <summary>
    /// Lists the steps of a sequence and plays them in order on the PC, as frmMemoria plays its
    /// files. A clip is played Ripetizioni times, each followed by Pausa seconds; a "&lt;P&gt;"
    /// step waits Pausa seconds once.
    /// </summary>
    public class formPlaySeq : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        /// <summary>
        /// It starts empty, so a form shown without impostaSequenza ends at once in Suona.
        /// </summary>
        private Sequenza[] sequenza = new Sequenza[0];
        private NAudio.Wave.IWavePlayer player;
        private NAudio.Wave.WaveStream playerStream;
        private bool inplay;
        private bool closing;
        /// <summary>
        /// passo is the index of the current step, and volta counts how many times that step has
        /// already played.
        /// </summary>
        private int passo;
        private int volta;
        private delegate void AvantiHandler();

        private ListView listPassi;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button cmdOk;

        public formPlaySeq()
        {
            InitializeComponent();
            try
            {
                this.Text = RM.GetString("ascolta");
                listPassi.Columns[0].Text = RM.GetString("posizione");
                listPassi.Columns[1].Text = RM.GetString("messaggio");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// This must be called before the form is shown, because Shown starts playback from step 0.
        /// </summary>
        public void impostaSequenza(Sequenza[] seq)
        {
            sequenza = seq;
            listPassi.Items.Clear();
            foreach (Sequenza s in sequenza)
            {
                ListViewItem li = new ListViewItem(s.Indice);
                li.SubItems.Add(s.Messaggio.Equals("<P>") ? RM.GetString("seqpausa") : s.Messaggio);
                li.SubItems.Add(s.Ripetizioni);
                li.SubItems.Add(s.Pausa);
                listPassi.Items.Add(li);
            }
        }

        private void formPlaySeq_Shown(object sender, EventArgs e)
        {
            passo = 0;
            volta = 0;
            inplay = true;
            // Started from the message loop, so a playback error is reported like one in a click
            // handler instead of leaving ShowDialog.
            this.BeginInvoke(new AvantiHandler(Suona));
        }

        /// <summary>
        /// Starts repetition volta of step passo, then a worker waits for the clip to end and for
        /// the step's pause before Avanti moves on.
        /// </summary>
        private void Suona()
        {
            // This single exit handles both a finished list and a stop requested by FormClosing.
            if (!inplay || passo >= sequenza.Length)
            {
                inplay = false;
                return;
            }
            listPassi.Items[passo].Selected = true;
            listPassi.Items[passo].EnsureVisible();
            bool clip = !sequenza[passo].Messaggio.Equals("<P>");
            // Pausa and, later, Ripetizioni go through int.Parse, so a non-numeric value throws
            // out of Suona.
            int pausa = int.Parse(sequenza[passo].Pausa);
            if (clip)
            {
                // FunctionCallback takes playback-end notifications through a callback rather than
                // window messages, so the worker thread can poll the state.
                player = new NAudio.Wave.WaveOut(WaveCallbackInfo.FunctionCallback());
                playerStream = CreateInputStream(sequenza[passo].Messaggio);
                // CreateInputStream has already shown the warning, so here playback only stops.
                if (playerStream == null)
                {
                    inplay = false;
                    return;
                }
                player.Init(playerStream);
                player.Play();
            }
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(
                delegate(object o, DoWorkEventArgs args)
                {
                    if (clip)
                    {
                        // The loop polls every 100 ms until a stop is requested, the player leaves
                        // Playing, or the position reaches the end.
                        while (inplay && player.PlaybackState == PlaybackState.Playing && playerStream.CurrentTime < playerStream.TotalTime)
                            Thread.Sleep(100);
                        player.Dispose();
                        playerStream.Dispose();
                    }
                    DateTime fine = DateTime.Now.AddSeconds(pausa);
                    while (inplay && DateTime.Now < fine)
                        Thread.Sleep(100);
                    // No further step is posted once the form is closing.
                    if (!closing)
                        this.BeginInvoke(new AvantiHandler(Avanti));
                }
            );
            bw.RunWorkerAsync();
        }

        private void Avanti()
        {
            volta++;
            // For example, with Ripetizioni "2", volta goes from 0 to 1 and the clip plays again;
            // at 2 it moves to the next step. A "<P>" step moves on after a single pass.
            if (sequenza[passo].Messaggio.Equals("<P>") || volta >= int.Parse(sequenza[passo].Ripetizioni))
            {
                passo++;
                volta = 0;
            }
            Suona();
        }

        private NAudio.Wave.WaveStream CreateInputStream(string fname)
        {
            try
            {
                WaveChannel32 inputStream;
                // The check is a plain substring test on ".mp3", so any name containing it goes to
                // the MP3 reader. Both readers are wrapped in WaveChannel32 so the player receives
                // a single stream type.
                if (fname.ToLower().Contains(".mp3"))
                    inputStream = new WaveChannel32(new Mp3FileReader(fname));
                else
                    inputStream = new WaveChannel32(new WaveFileReader(fname));
                return inputStream;
            }
            catch (Exception)
            {
                MessageBox.Show("Errore sul file", "Play", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        private void formPlaySeq_FormClosing(object sender, FormClosingEventArgs e)
        {
            // As in frmMemoria: the worker stops on inplay and disposes the player within 100 ms.
            closing = true;
            if (inplay)
            {
                inplay = false;
                // This waits on the UI thread longer than one 100 ms poll, so the worker can see
                // inplay cleared and dispose the player.
                Thread.Sleep(200);
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.listPassi = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.cmdOk = new Button();
            this.SuspendLayout();
            // 
            // listPassi
            // 
            this.listPassi.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listPassi.FullRowSelect = true;
            this.listPassi.HideSelection = false;
            this.listPassi.Location = new Point(12, 12);
            this.listPassi.MultiSelect = false;
            this.listPassi.Name = "listPassi";
            this.listPassi.Size = new Size(560, 220);
            this.listPassi.TabIndex = 0;
            this.listPassi.UseCompatibleStateImageBehavior = false;
            this.listPassi.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Posizione";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Messaggio audio";
            this.columnHeader2.Width = 370;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "R";
            this.columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "P";
            this.columnHeader4.Width = 50;
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = DialogResult.Cancel;
            this.cmdOk.Location = new Point(475, 240);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(97, 32);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // formPlaySeq
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdOk;
            this.ClientSize = new Size(584, 281);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.listPassi);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formPlaySeq";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ascolta";
            this.FormClosing += new FormClosingEventHandler(this.formPlaySeq_FormClosing);
            this.Shown += new EventHandler(this.formPlaySeq_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
