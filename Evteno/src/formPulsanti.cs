/*
 * Shows eight alarm buttons, labelled and configured from the pulsanti and tasti tables. A
 * background thread keeps a TCP link to a local service. Each packet from the service repaints the
 * button states. A click only records the button index, and the receive thread then sends that
 * button's request after the next packet. Losing the focus closes the socket, stops the thread and
 * disposes the form.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Evteno
{
    public class formPulsanti : Form
    {
        private ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
        private Button[] btnPulsante = new Button[8];
        // The "attiva:" request of each button, in the format of frmConf's test buttons.
        private string[] msg = new string[8];
        /// <summary>
        /// -1 means no press is pending. The UI thread writes the index and the receive thread
        /// reads it and resets it.
        /// </summary>
        private int attivazione = -1;
        private bool chiudi;
        /// <summary>
        /// The client is kept in a field so that Deactivate can close it, which makes a blocking
        /// Read fail and lets the thread exit.
        /// </summary>
        private TcpClient serviceClient;

        public formPulsanti()
        {
            InitializeComponent();
        }

        private void formPulsanti_Load(object sender, EventArgs e)
        {
            this.Text = RM.GetString("allarmi");
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM pulsanti", conn);
            string[] messaggio = new string[8];
            string[] zona = new string[8];
            string[] rip = new string[8];
            conn.Open();
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                int pulsante = reader.GetInt32(reader.GetOrdinal("pulsante"));
                // Rows whose number falls outside 0..7 are ignored.
                if (pulsante >= 0 && pulsante <= 7)
                {
                    btnPulsante[pulsante].Text = reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
                    messaggio[pulsante] = reader.GetValue(reader.GetOrdinal("messaggio")).ToString();
                    zona[pulsante] = reader.GetValue(reader.GetOrdinal("zona")).ToString();
                    rip[pulsante] = reader.GetValue(reader.GetOrdinal("ripetizioni")).ToString();
                }
            }
            reader.Close();
            for (int i = 0; i < 8; i++)
            {
                if (btnPulsante[i].Text.Equals(""))
                    btnPulsante[i].Text = RM.GetString("pulsante") + " " + (i + 1).ToString();
                // The zone is stored as "N - description", N 1-based, as frmConf's zone list.
                int n;
                // The null check comes first, so zona is never split for a button that had no row.
                // For example, "3 - Ingresso" splits to "3 ", which int.TryParse accepts despite
                // the space, so n is 3 and tasti row 2 is read.
                if (messaggio[i] == null || messaggio[i].Equals("") || !int.TryParse(zona[i].Split('-')[0], out n))
                    continue;
                cmd = new OleDbCommand("SELECT * FROM tasti WHERE numero=?", conn);
                cmd.Parameters.AddWithValue("@numero", n - 1);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // For example, the first button with messaggio m and rip 2 builds
                    // "attiva:1|m|<ip>|<port>|2".
                    msg[i] = "attiva:" + (i + 1).ToString() + "|" + messaggio[i] + "|" + reader.GetValue(reader.GetOrdinal("ip")).ToString() + "|" + reader.GetValue(reader.GetOrdinal("port")).ToString() + "|" + rip[i];
                    btnPulsante[i].Enabled = true;
                }
                reader.Close();
            }
            conn.Close();
            Thread receiveThread = new Thread(new ThreadStart(Receive));
            // As a background thread it does not keep the process alive after the UI exits.
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        private void btnPulsante_Click(object sender, EventArgs e)
        {
            attivazione = Array.IndexOf(btnPulsante, sender);
        }

        /// <summary>
        /// As frmConf.Receive: a TCP link to the local alarm service on port 10016. Each packet
        /// from the service gives the state of the eight buttons (1 is active, painted red), and a
        /// pending press is sent on the same stream after it.
        /// </summary>
        private void Receive()
        {
            Byte[] bytes = new Byte[4096];
            while (!chiudi)
            {
                try
                {
                    serviceClient = new TcpClient();
                    serviceClient.Connect("127.0.0.1", 10016);
                    NetworkStream stream = serviceClient.GetStream();
                    // Five seconds without data makes Read throw. The catch then logs it and the
                    // loop reconnects after one second.
                    stream.ReadTimeout = 5000;
                    while (stream.Read(bytes, 0, bytes.Length) != 0 && !chiudi)
                    {
                        // The clone is needed because the next Read reuses bytes while the posted
                        // repaint may not have run yet.
                        byte[] stato = (byte[])bytes.Clone();
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            for (int i = 0; i < 8; i++)
                                if (stato[i] == 1)
                                    btnPulsante[i].BackColor = Color.Red;
                                else
                                    btnPulsante[i].UseVisualStyleBackColor = true;
                        }));
                        // A press waits for the next packet from the service, because the check
                        // runs only after a Read returns.
                        if (attivazione > -1)
                        {
                            Byte[] data = Encoding.ASCII.GetBytes(msg[attivazione]);
                            stream.Write(data, 0, data.Length);
                            attivazione = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("connessione chiusa " + ex.Message);
                }
                // Reaching this point after a closed stream, a timeout or a failed connect tears
                // the client down before the next attempt.
                serviceClient.Close();
                if (!chiudi)
                    Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Like frmMemoria, the popup closes when it loses the focus.
        /// </summary>
        private void formPulsanti_Deactivate(object sender, EventArgs e)
        {
            // chiudi is set before the close, so the receive thread exits instead of reconnecting.
            chiudi = true;
            if (serviceClient != null)
                serviceClient.Close();
            this.Hide();
            this.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // btnPulsante: the eight alarm buttons, enabled when they have a message and a zone
            // 
            for (int i = 0; i < 8; i++)
            {
                this.btnPulsante[i] = new Button();
                this.btnPulsante[i].Enabled = false;
                this.btnPulsante[i].Location = new Point(8, 8 + i * 42);
                this.btnPulsante[i].Name = "btnPulsante" + (i + 1).ToString();
                this.btnPulsante[i].Size = new Size(220, 36);
                this.btnPulsante[i].TabIndex = i;
                this.btnPulsante[i].UseVisualStyleBackColor = true;
                this.btnPulsante[i].Click += new EventHandler(this.btnPulsante_Click);
                this.Controls.Add(this.btnPulsante[i]);
            }
            // 
            // formPulsanti
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(236, 346);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "formPulsanti";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.formPulsanti_Deactivate);
            this.Load += new EventHandler(this.formPulsanti_Load);
            this.ResumeLayout(false);
        }
    }
}
