/*
 * Shows a page of 16 zone buttons and sends live microphone audio to a zone's multicast address
 * while its button is held. frmConsole_Load reads the zones numbered offset to offset+15 and the
 * shared console options from the Jet database. A press on a zone creates an InvioMicrofono whose
 * queue holds the chime and, optionally, the audio file; a release or a second press stops it
 * through Ferma. InvioMicrofono records from WaveIn at the stream rate and, for each captured
 * buffer, sends queued samples first and microphone samples afterwards as RTP over UDP. Only one
 * InvioMicrofono is kept, in invio, and its Fine event is brought back to the form's thread with
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Evteno
{
    public class frmConsole : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        public string localAddr = "";
        /// <summary>
        /// -1 marks the page as free. Otherwise it is the zero-based number of the first zone: 16
        /// shows zones 17-32.
        /// </summary>
        public int offset = -1;
        /// <summary>
        /// Indexed by qualita. In btnZona_MouseDown a stored value outside 0-3 throws inside the
        /// try, and the errstream message is shown.
        /// </summary>
        private int[] sampling = { 8000, 16000, 24000, 32000 };
        /// <summary>
        /// Index 0-15 is the zone number minus offset.
        /// </summary>
        private Button[] btnZona = new Button[16];
        /// <summary>
        /// ip and port stay null for positions with no row in tasti. Those buttons keep Enabled
        /// false from the designer, so MouseDown never reads a null.
        /// </summary>
        private string[] ip = new string[16];
        private string[] port = new string[16];
        private int qualita;
        private int chime;
        private int chimevol;
        private bool boost;
        private bool fplay;
        private string wavfile = "";
        /// <summary>
        /// Non-null exactly while a zone is being sent. Ferma clears it.
        /// </summary>
        private InvioMicrofono invio;

        private CheckBox checkFile;
        private Button btnSfoglia;
        private Label lblFile;
        private OpenFileDialog openFileDialog1;

        public frmConsole(frmMain main)
        {
            InitializeComponent();
        }

        /// <summary>
        /// offset is set by the caller after the constructor, so the page of 16 zones and the
        /// options of the console row are read here.
        /// </summary>
        private void frmConsole_Load(object sender, EventArgs e)
        {
            // With offset 16 the title reads "Console 17 - 32".
            this.Text = "Console " + (offset + 1).ToString() + " - " + (offset + 16).ToString();
            checkFile.Text = RM.GetString("faudiosched");
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM tasti WHERE numero>=? AND numero<?", conn);
            cmd.Parameters.AddWithValue("@da", offset);
            cmd.Parameters.AddWithValue("@a", offset + 16);
            conn.Open();
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // With offset 16, numero 20 gives n = 4, the fifth button, labelled 21.
                int n = reader.GetInt32(reader.GetOrdinal("numero")) - offset;
                ip[n] = reader.GetValue(reader.GetOrdinal("ip")).ToString();
                port[n] = reader.GetValue(reader.GetOrdinal("port")).ToString();
                btnZona[n].Text = (n + offset + 1).ToString() + "\n" + reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
                // Only zones with an address and a port, within the licensed zones, can be called.
                btnZona[n].Enabled = !ip[n].Equals("") && !port[n].Equals("") && n + offset < frmMain.keyZone;
            }
            reader.Close();
            // Options come from the single row with user 'all'. Without that row, qualita, chime
            // and chimevol stay 0, boost and fplay stay false, and wavfile stays "". That means 8
            // kHz, no chime and no file.
            cmd = new OleDbCommand("SELECT * FROM console WHERE user='all'", conn);
            reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                // Combo indexes as frmConf stores them: quality 0-3 is 8-32 kHz, chime 0 is none.
                int.TryParse(reader.GetValue(reader.GetOrdinal("qualita")).ToString(), out qualita);
                int.TryParse(reader.GetValue(reader.GetOrdinal("chime")).ToString(), out chime);
                int.TryParse(reader.GetValue(reader.GetOrdinal("chimevol")).ToString(), out chimevol);
                boost = reader.GetBoolean(reader.GetOrdinal("boost"));
                fplay = reader.GetBoolean(reader.GetOrdinal("fplay"));
                wavfile = reader.GetValue(reader.GetOrdinal("wavfile")).ToString();
            }
            reader.Close();
            conn.Close();
            lblFile.Text = Path.GetFileName(wavfile);
        }

        /// <summary>
        /// Holding a zone button sends the chime, then the audio file when it is ticked, then the
        /// microphone to the zone. With the audio file ticked the press starts the file, which
        /// plays to its end or until a zone button is pressed again.
        /// </summary>
        private void btnZona_MouseDown(object sender, MouseEventArgs e)
        {
            // n is the position of the pressed button in btnZona.
            int n = Array.IndexOf(btnZona, sender);
            // A press while anything is being sent only stops it. This is how a playing file is
            // cut short.
            if (invio != null)
            {
                Ferma();
                return;
            }
            // When frmMain.checkStream returns true for this address and port, the alreadystream
            // warning is shown and nothing is sent.
            if (frmMain.checkStream(ip[n], int.Parse(port[n])))
            {
                MessageBox.Show(RM.GetString("alreadystream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Without a tick or an existing file, the queue is the chime alone, soloCoda is false
            // and the microphone follows the chime.
            bool file = checkFile.Checked && File.Exists(wavfile);
            try
            {
                // soloCoda is the same flag as file. With a file only the queue is sent, and
                // releasing the button does not stop it.
                invio = new InvioMicrofono(localAddr, ip[n], int.Parse(port[n]), sampling[qualita], boost, InvioMicrofono.Coda(chime, chimevol, sampling[qualita], file ? wavfile : null), file);
                // BeginInvoke queues FineFile on the form's thread instead of running it inside
                // the recording callback.
                invio.Fine += delegate { BeginInvoke(new MethodInvoker(FineFile)); };
            }
            catch (Exception)
            {
                invio = null;
                MessageBox.Show(RM.GetString("errstream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Red marks the sending zone until Ferma resets all 16 buttons.
            btnZona[n].BackColor = Color.Red;
        }

        private void btnZona_MouseUp(object sender, MouseEventArgs e)
        {
            // In file mode the sending goes on after release, until Fine or another press.
            if (invio != null && !invio.soloCoda)
                Ferma();
        }

        private void FineFile()
        {
            Ferma();
            // With fplay set, the tick is cleared after the file has played through, so the next
            // press sends only the chime and the microphone.
            if (fplay)
                checkFile.Checked = false;
        }

        private void Ferma()
        {
            // The null check lets FineFile, MouseUp, MouseDown and FormClosing all call this
            // without checking first.
            if (invio == null)
                return;
            invio.Ferma();
            invio = null;
            for (int i = 0; i < 16; i++)
                btnZona[i].UseVisualStyleBackColor = true;
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = RM.GetString("faudiow");
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The choice is ticked and saved to the 'all' row, which every console page reads when
            // it loads.
            wavfile = openFileDialog1.FileName;
            lblFile.Text = Path.GetFileName(wavfile);
            checkFile.Checked = true;
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            OleDbCommand cmd = new OleDbCommand("UPDATE console SET wavfile=? WHERE user='all'", conn);
            cmd.Parameters.AddWithValue("@wavfile", wavfile);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// offset -1 frees the slot, so toolStripConsole_Click opens this page again.
        /// </summary>
        private void frmConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sending stops before the slot is freed, so closing the window also ends any stream
            // it started.
            Ferma();
            offset = -1;
        }

        /// <summary>
        /// Button i is placed in column i % 4 and row i / 4, with a 146 by 66 pixel pitch. For
        /// example, i = 5 lands at (158, 78).
        /// </summary>
        private void InitializeComponent()
        {
            this.checkFile = new CheckBox();
            this.btnSfoglia = new Button();
            this.lblFile = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnZona: four rows of four zone buttons
            // 
            for (int i = 0; i < 16; i++)
            {
                this.btnZona[i] = new Button();
                this.btnZona[i].Enabled = false;
                this.btnZona[i].Location = new Point(12 + (i % 4) * 146, 12 + (i / 4) * 66);
                this.btnZona[i].Name = "btnZona" + (i + 1).ToString();
                this.btnZona[i].Size = new Size(140, 60);
                this.btnZona[i].TabIndex = i;
                this.btnZona[i].UseVisualStyleBackColor = true;
                this.btnZona[i].MouseDown += new MouseEventHandler(this.btnZona_MouseDown);
                this.btnZona[i].MouseUp += new MouseEventHandler(this.btnZona_MouseUp);
                this.Controls.Add(this.btnZona[i]);
            }
            // 
            // checkFile
            // 
            this.checkFile.AutoSize = true;
            this.checkFile.Location = new Point(12, 282);
            this.checkFile.Name = "checkFile";
            this.checkFile.Size = new Size(80, 17);
            this.checkFile.TabIndex = 16;
            this.checkFile.Text = "File audio";
            this.checkFile.UseVisualStyleBackColor = true;
            // 
            // btnSfoglia
            // 
            this.btnSfoglia.Location = new Point(130, 278);
            this.btnSfoglia.Name = "btnSfoglia";
            this.btnSfoglia.Size = new Size(30, 23);
            this.btnSfoglia.TabIndex = 17;
            this.btnSfoglia.Text = "...";
            this.btnSfoglia.UseVisualStyleBackColor = true;
            this.btnSfoglia.Click += new EventHandler(this.btnSfoglia_Click);
            // 
            // lblFile
            // 
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Location = new Point(166, 283);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(430, 17);
            this.lblFile.TabIndex = 18;
            // 
            // frmConsole
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(608, 312);
            this.Controls.Add(this.checkFile);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.lblFile);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmConsole";
            this.Text = "Console";
            this.Load += new EventHandler(this.frmConsole_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmConsole_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Sends the microphone to one multicast zone as RTP, as frmMain's stream does, after the
    /// queued samples (chime, audio file). The WaveIn runs at the stream rate and paces the queue
    /// as recorderSk paces a scheduled file in frmMain.
    /// </summary>
    internal class InvioMicrofono
    {
        /// <summary>
        /// Note frequencies in Hz, one array per chime 1-7, picked as toni[tono - 1] by Coda.
        /// </summary>
        private static int[][] toni = { new int[] { 659, 523 }, new int[] { 523, 659, 784 }, new int[] { 784, 659, 523 }, new int[] { 523, 659, 784, 1047 }, new int[] { 1047, 784, 659, 523 }, new int[] { 880, 880 }, new int[] { 784, 1047, 784, 1047 } };
        private WaveIn recorder;
        private UdpClient udpSend;
        private IPEndPoint remoteep;
        /// <summary>
        /// Incremented once per packet and allowed to wrap. It is written to bytes 2-3 high byte
        /// first.
        /// </summary>
        private short sequence;
        private int timestamp;
        private int rate;
        private bool boost;
        private short[] coda;
        /// <summary>
        /// Index of the next queue sample to send.
        /// </summary>
        private int posCoda;
        /// <summary>
        /// Set once the queue has ended in soloCoda mode. Every later buffer is then dropped until
        /// Ferma.
        /// </summary>
        private bool finito;
        // true: only the queue is sent, and Fine is raised when it ends.
        public bool soloCoda;
        public event EventHandler Fine;

        public InvioMicrofono(string localAddr, string ip, int port, int rate, bool boost, short[] coda, bool soloCoda)
        {
            this.rate = rate;
            this.boost = boost;
            this.coda = coda;
            this.soloCoda = soloCoda;
            // Bound to localAddr so the multicast leaves through the configured interface, on a free
            // port so it can run beside the stream on 9005. The group is joined with a TTL of 5.
            udpSend = new UdpClient();
            // Port 0 lets the system pick a free local port.
            udpSend.Client.Bind(new IPEndPoint(IPAddress.Parse(localAddr), 0));
            IPAddress multicastaddress = IPAddress.Parse(ip);
            udpSend.JoinMulticastGroup(multicastaddress, 5);
            remoteep = new IPEndPoint(multicastaddress, port);
            // If WaveIn cannot start, the socket is closed and the exception goes on to
            // btnZona_MouseDown, which shows errstream.
            try
            {
                recorder = new WaveIn();
                // A 50 ms buffer gives 400 samples per callback at 8 kHz and 800 at 16 kHz.
                recorder.BufferMilliseconds = 50;
                recorder.WaveFormat = new WaveFormat(rate, 1);
                recorder.DataAvailable += new EventHandler<WaveInEventArgs>(RecorderOnDataAvailable);
                recorder.StartRecording();
            }
            catch (Exception)
            {
                udpSend.Close();
                throw;
            }
        }

        /// <summary>
        /// Needs a fully built object, since recorder is used without a check. Recording is stopped
        /// and disposed before the socket is closed.
        /// </summary>
        public void Ferma()
        {
            recorder.StopRecording();
            recorder.Dispose();
            udpSend.Close();
        }

        private void RecorderOnDataAvailable(object sender, WaveInEventArgs e)
        {
            if (finito)
                return;
            // 16-bit mono, so 800 bytes recorded make 400 samples.
            int n = e.BytesRecorded / 2;
            short[] s = new short[n];
            // Each callback takes as many queue samples as the microphone delivered, which keeps
            // the queue at real-time pace. A 1000-sample queue with 400 samples per callback goes
            // out as 400, 400 and 200; the microphone buffers of those callbacks are discarded.
            if (posCoda < coda.Length)
            {
                n = Math.Min(n, coda.Length - posCoda);
                Array.Copy(coda, posCoda, s, 0, n);
                posCoda += n;
            }
            else if (soloCoda)
            {
                // Raised once, on the first callback after the queue has run out.
                finito = true;
                if (Fine != null)
                    Fine(this, EventArgs.Empty);
                return;
            }
            else
            {
                Buffer.BlockCopy(e.Buffer, 0, s, 0, n * 2);
                // Boost: +12 dB, clipped.
                if (boost)
                    for (int i = 0; i < n; i++)
                        s[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, s[i] * 4));
            }
            InviaRtp(s, n);
        }

        /// <summary>
        /// RTP packets as in frmMain.RecorderOnDataAvailable: version 2, payload type 8 (A-law,
        /// 160 samples) at 8 kHz or 97-99 (linear 16-bit, up to 640 samples) at 16-32 kHz, the
        /// timestamp advancing by 160 per packet, SSRC 1,2,3,4.
        /// </summary>
        private void InviaRtp(short[] s, int n)
        {
            // The payload type follows the rate: 8000 gives 8, and 16000, 24000 and 32000 give 97,
            // 98 and 99.
            int[] sampling = { 8000, 16000, 24000, 32000, 44100 };
            byte[] sez = { 8, 97, 98, 99, 100 };
            byte[] bcu = new byte[1500];
            // 160 A-law bytes or 640 samples of 2 bytes (1280 bytes) per packet. With the 12-byte
            // header this fits the 1500-byte buffer.
            int loop = (rate == 8000) ? 160 : 640;
            for (int code = 0; code < n; code += loop)
            {
                bcu[0] = 0x80;
                bcu[1] = sez[Array.IndexOf(sampling, rate)];
                bcu[2] = (byte)(sequence >> 8);
                bcu[3] = (byte)(sequence & 0xFF);
                sequence++;
                timestamp += 160;
                bcu[4] = (byte)((timestamp >> 24) & 0xFF);
                bcu[5] = (byte)((timestamp >> 16) & 0xFF);
                bcu[6] = (byte)((timestamp >> 8) & 0xFF);
                bcu[7] = (byte)((timestamp >> 0) & 0xFF);
                bcu[8] = 1; bcu[9] = 2; bcu[10] = 3; bcu[11] = 4;
                int di = 12;
                // The last packet carries what is left. 400 samples at 8 kHz go out as packets of
                // 160, 160 and 80.
                for (int i = code; i < code + loop && i < n; i++)
                {
                    // -32768 is taken as -32767, as pcm2a does.
                    if (rate == 8000)
                        bcu[di++] = NAudio.Codecs.ALawEncoder.LinearToALawSample(Math.Max(s[i], (short)-32767));
                    else
                    {
                        // Low byte first.
                        bcu[di++] = (byte)(s[i] & 0xFF);
                        bcu[di++] = (byte)((s[i] >> 8) & 0xFF);
                    }
                }
                // di is 12 header bytes plus the payload written, for example 172 for a full A-law
                // packet.
                udpSend.Send(bcu, di, remoteep);
            }
        }

        /// <summary>
        /// The queue sent before the microphone, at the stream rate: the chime (tono 1-7, each note
        /// 350 ms fading out, vol 0-3 as the chimevol combo) followed by the audio file, if any.
        /// </summary>
        public static short[] Coda(int tono, int vol, int rate, string file)
        {
            List<short> s = new List<short>();
            // Tone 0 or any value above 7 adds no chime.
            if (tono > 0 && tono <= toni.Length)
                foreach (int f in toni[tono - 1])
                    for (int i = 0; i < rate * 35 / 100; i++)
                    {
                        double t = (double)i / rate;
                        // The peak is 8000 * (vol + 1), so vol 3 gives 32000. The e^(-5t) envelope
                        // falls to about 0.17 by the end of the note.
                        s.Add((short)(Math.Sin(2 * Math.PI * f * t) * Math.Exp(-5 * t) * 8000 * (vol + 1)));
                    }
            if (file != null)
                using (AudioFileReader reader = new AudioFileReader(file))
                {
                    ISampleProvider p = reader;
                    // Stereo files are mixed to mono, then resampled to the stream rate. They are
                    // read one second of samples at a time.
                    if (p.WaveFormat.Channels == 2)
                        p = new StereoToMonoSampleProvider(p);
                    p = new WdlResamplingSampleProvider(p, rate);
                    float[] b = new float[rate];
                    int n;
                    while ((n = p.Read(b, 0, b.Length)) > 0)
                        for (int i = 0; i < n; i++)
                            s.Add((short)(Math.Max(-1f, Math.Min(1f, b[i])) * 32767));
                }
            return s.ToArray();
        }
    }
}
