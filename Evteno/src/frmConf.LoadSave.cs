/*
 * Loads and saves the settings form: frmConf_Load fills the controls from registry values and the
 * Jet database tables, and cmdOk_Click with saveScheduling writes them back. Receive runs on a
 * background thread and keeps a TCP link to a local service on port 10016. The tasti_desc,
 * tasti_ip, tasti_port and tasti_sip arrays hold the per-zone settings that every part shares: the
 * 16 visible rows show them at the offset given by vScrollBar1, the TextChanged handlers store
 * edits there, and the save writes them to the tasti table. Schedule rows stay in listSchedule
 * between load and save, with day numbers 1-7 shown as names from week. The service thread and the
 * UI meet inside Invoke, where button states are painted and a pending activation is sent once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using Microsoft.Win32;

namespace Evteno
{
	public partial class frmConf : System.Windows.Forms.Form
	{

		/// <summary>
		/// Fills every settings page from the registry and the evteno.mdb tables, then starts the
		/// thread that listens to the local service. Any database error shows one message box and
		/// skips the remaining tables, but the listener thread is started anyway.
		/// </summary>
		private void frmConf_Load(object sender, System.EventArgs e)
		{
			// Each array lists the 16 controls of one column, so index i is the control whose name
			// ends in i+1.
			TextBox[] txtDesc = new TextBox[] { textDesc1, textDesc2, textDesc3, textDesc4, textDesc5, textDesc6, textDesc7, textDesc8, textDesc9, textDesc10, textDesc11, textDesc12, textDesc13, textDesc14, textDesc15, textDesc16 };
			TextBox[] txtStreamIP = new TextBox[] { textStreamIP1, textStreamIP2, textStreamIP3, textStreamIP4, textStreamIP5, textStreamIP6, textStreamIP7, textStreamIP8, textStreamIP9, textStreamIP10, textStreamIP11, textStreamIP12, textStreamIP13, textStreamIP14, textStreamIP15, textStreamIP16 };
			TextBox[] txtStreamPort = new TextBox[] { textStreamPort1, textStreamPort2, textStreamPort3, textStreamPort4, textStreamPort5, textStreamPort6, textStreamPort7, textStreamPort8, textStreamPort9, textStreamPort10, textStreamPort11, textStreamPort12, textStreamPort13, textStreamPort14, textStreamPort15, textStreamPort16 };
			TextBox[] txtDescSeq = new TextBox[] { textDescSeq1, textDescSeq2, textDescSeq3, textDescSeq4, textDescSeq5, textDescSeq6, textDescSeq7, textDescSeq8, textDescSeq9, textDescSeq10, textDescSeq11, textDescSeq12, textDescSeq13, textDescSeq14, textDescSeq15, textDescSeq16 };
			TextBox[] txtSIP = new TextBox[] { textSIP1, textSIP2, textSIP3, textSIP4, textSIP5, textSIP6, textSIP7, textSIP8, textSIP9, textSIP10, textSIP11, textSIP12, textSIP13, textSIP14, textSIP15, textSIP16 };
			
			int i;
			// Only the first keyZone rows are enabled, capped at 16. With keyZone 10, rows 11-16
			// keep their designer state.
			for(i=0; i<16 && i<frmMain.keyZone; i++)
			{
				txtDesc[i].Enabled=true;
				txtStreamIP[i].Enabled=true;
				txtStreamPort[i].Enabled=true;
				txtSIP[i].Enabled=true;
			}
			TextBox[] txtMessage = new TextBox[] {textPulMessaggio1, textPulMessaggio2, textPulMessaggio3, textPulMessaggio4, textPulMessaggio5, textPulMessaggio6, textPulMessaggio7, textPulMessaggio8 };
			TextBox[] txtPulsDesc = new TextBox[] { textPulDesc1, textPulDesc2, textPulDesc3, textPulDesc4, textPulDesc5, textPulDesc6, textPulDesc7, textPulDesc8 };
			ComboBox[] cmbPulZona = new ComboBox[] { comboPulZona1, comboPulZona2, comboPulZona3, comboPulZona4, comboPulZona5, comboPulZona6, comboPulZona7, comboPulZona8 };
			NumericUpDown[] nudRip = new NumericUpDown[] { numericPulRip1, numericPulRip2, numericPulRip3, numericPulRip4, numericPulRip5, numericPulRip6, numericPulRip7, numericPulRip8 };

			textMac.Text=macAddr;

			// Registry.GetValue returns the given default "" when the value is missing but returns
			// null when the key itself is missing, hence the null checks below.
			string mainlic=(string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Cytarex\Evteno", "mainLic", "");
			string demolic=(string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Cytarex\Evteno", "demoLic", "");
			string demostart=(string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Cytarex\Evteno", "demoStart", "");
			if(mainlic!=null)
				textLic.Text=mainlic;
			if(demolic!=null)
				textDemo.Text=demolic;
			if(demostart!=null)
				textData.Text=demostart;
			
			// The list position is what gets stored: the "qualita" columns keep an index 0-3, so
			// the order of these four items must not change.
			comboQuality.Items.Add("8 kHz");
			comboQuality.Items.Add("16 kHz");
			comboQuality.Items.Add("24 kHz");
			comboQuality.Items.Add("32 kHz");
			comboQuality.SelectedIndex=0;

			comboQualityStream.Items.Add("8 kHz");
			comboQualityStream.Items.Add("16 kHz");
			comboQualityStream.Items.Add("24 kHz");
			comboQualityStream.Items.Add("32 kHz");
			comboQualityStream.SelectedIndex=0;

			// The scrollbar value is the offset that the TextChanged handlers and CheckAddrs add
			// to a row number. With keyZone 20 it runs 0..19, and Math.Max keeps it at 0 when
			// keyZone is 0.
			vScrollBar1.Maximum=Math.Max(frmMain.keyZone-1,0);

			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
			try
			{
				//leggo dalla tabella consolle
				string sqlStr = "SELECT * FROM console WHERE user='all'";
				OleDbCommand cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				OleDbDataReader reader = cmd.ExecuteReader();
				// Only the first 'all' row is read. When none exists, newall keeps its value, and
				// cmdOk_Click uses it to insert that row before its UPDATE.
				if(reader.Read())
				{
					newall=false;
					// Columns desc1..desc16 fill slots 0..15, so console column n lands in slot
					// n-1.
					for(i=1;i<=16;i++)
					{
						tasti_desc[i-1]= reader.GetValue(reader.GetOrdinal("desc"+i.ToString())).ToString();
						tasti_ip[i-1]= reader.GetValue(reader.GetOrdinal("ip"+i.ToString())).ToString();
						tasti_port[i-1]= reader.GetValue(reader.GetOrdinal("port"+i.ToString())).ToString();
					}
					
					comboQuality.SelectedIndex=int.Parse(reader.GetValue(reader.GetOrdinal("qualita")).ToString());
					checkBoost.Checked=reader.GetBoolean(reader.GetOrdinal("boost"));
					checkFileAudio.Checked=reader.GetBoolean(reader.GetOrdinal("fplay"));
					comboChime.SelectedIndex=int.Parse(reader.GetValue(reader.GetOrdinal("chime")).ToString());
					if(!reader.GetValue(reader.GetOrdinal("chimevol")).ToString().Equals(""))
						comboChimeVol.SelectedIndex=int.Parse(reader.GetValue(reader.GetOrdinal("chimevol")).ToString());
					else
						comboChimeVol.SelectedIndex=0;
				}
				conn.Close();
			
				//leggo dalla tabella tasti
				sqlStr = "SELECT * FROM tasti";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					int tasto=reader.GetInt32(reader.GetOrdinal("numero"));
					// A tasti row only fills a slot the console row left empty, and "numero" is
					// the slot index as it is. A row with numero 3 is used only if desc4 was
					// blank. After a save the console columns are blanked, so on the next load
					// every slot comes from this table.
					if(tasti_desc[tasto]==null || tasti_desc[tasto].Equals(""))
					{
						tasti_desc[tasto]= reader.GetValue(reader.GetOrdinal("descrizione")).ToString();
						tasti_ip[tasto]= reader.GetValue(reader.GetOrdinal("ip")).ToString();
						tasti_port[tasto]= reader.GetValue(reader.GetOrdinal("port")).ToString();
						tasti_sip[tasto]= reader.GetValue(reader.GetOrdinal("sip")).ToString();
					}
				}
				conn.Close();
				//leggo dalla tabella stream
				sqlStr = "SELECT * FROM stream";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				if(reader.Read())
				{
					textStreamIP.Text=reader.GetValue(reader.GetOrdinal("streamip")).ToString();
					textStreamPort.Text=reader.GetValue(reader.GetOrdinal("streamport")).ToString();
					// An empty quality falls back to index 3, the "32 kHz" item, while the console
					// row's quality has no such fallback.
					if(reader.GetValue(reader.GetOrdinal("qualita")).ToString()!="")
						comboQualityStream.SelectedIndex=int.Parse(reader.GetValue(reader.GetOrdinal("qualita")).ToString());
					else
						comboQualityStream.SelectedIndex=3;
					
				}
				conn.Close();

				//leggo dalla tabella generale
				sqlStr = "SELECT * FROM generale";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				if(reader.Read())
				{
					checkScheduling.Checked=reader.GetBoolean(reader.GetOrdinal("scheduling"));
					checkPopup.Checked=reader.GetBoolean(reader.GetOrdinal("popup"));
					checkVideoConsole.Checked=reader.GetBoolean(reader.GetOrdinal("videoconsole"));
					checkAutostart.Checked=reader.GetBoolean(reader.GetOrdinal("autostart"));
					checkVideoX1.Checked=reader.GetBoolean(reader.GetOrdinal("videox1"));
					// The chained assignment sets the checkbox and the iconaallarmi field to the
					// same stored value.
					iconaallarmi=checkIconaMenu.Checked=reader.GetBoolean(reader.GetOrdinal("iconaallarmi"));

				}
				// textEth comes from the ipstream field, not from this row, so it is filled even
				// when generale has no row.
				textEth.Text=ipstream;
				conn.Close();
			
				//leggo dalla tabella varie
				sqlStr = "SELECT * FROM varie";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				if(reader.Read())
				{
					textRele1.Text=reader.GetValue(reader.GetOrdinal("trele1")).ToString();
					textRele2.Text=reader.GetValue(reader.GetOrdinal("trele2")).ToString();
					textEvtenoDesc.Text=reader.GetValue(reader.GetOrdinal("adamdesc")).ToString();
					textPbx.Text=reader.GetValue(reader.GetOrdinal("pbx")).ToString();
					textSipUser.Text=reader.GetValue(reader.GetOrdinal("sipuser")).ToString();
					textSipPassword.Text=reader.GetValue(reader.GetOrdinal("sippassword")).ToString();
				}
				else
				{
					// The reader must be closed before another command runs on the same
					// connection. The empty row inserted here gives the later UPDATE varie in
					// cmdOk_Click a row to change.
					reader.Close();
					sqlStr="INSERT INTO varie ( [trele1], [trele2], [videoconsole], [adamdesc]) VALUES('','','', '')";
					OleDbCommand cmd2 = new OleDbCommand(sqlStr, conn);
					cmd2.CommandText=sqlStr;
					cmd2.ExecuteNonQuery();
				}
				conn.Close();

				//leggo dalla tabella schedule
				sqlStr="SELECT * FROM schedule";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					string giorno=reader.GetValue(reader.GetOrdinal("giorno")).ToString();
					// A one-character day is a number 1-7 shown by name: "3" becomes week[2].
					// Longer values are shown as stored, and saveScheduling maps names back to
					// numbers.
					if(giorno.Length==1)
						giorno=week[int.Parse(giorno)-1];
					ListViewItem item= new ListViewItem(giorno);
					// Subitem order is day, time, zone, message, repeats, gap. saveScheduling
					// reads positions 2, 4 and 5 as integers, so this order must match there and
					// in btnAggiungi_Click.
					item.SubItems.Add(reader.GetValue(reader.GetOrdinal("ora")).ToString());
					item.SubItems.Add(reader.GetValue(reader.GetOrdinal("zona")).ToString());
					item.SubItems.Add(reader.GetValue(reader.GetOrdinal("messaggio")).ToString());

					// Blank repeat and gap columns become "1" and "0" so that the int.Parse calls
					// in saveScheduling do not fail on them.
					if(!reader.GetValue(reader.GetOrdinal("rip")).ToString().Equals(""))
						item.SubItems.Add( reader.GetValue(reader.GetOrdinal("rip")).ToString());
					else
						item.SubItems.Add("1");

					if(!reader.GetValue(reader.GetOrdinal("sep")).ToString().Equals(""))
						item.SubItems.Add( reader.GetValue(reader.GetOrdinal("sep")).ToString());
					else
						item.SubItems.Add("0");

					listSchedule.Items.Add(item);
				}
				conn.Close();

				//leggo dalla tabella seqenza
				sqlStr = "SELECT * FROM sequenze";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					string desc = reader.GetValue( reader.GetOrdinal("descrizione")).ToString();
					int seq = reader.GetInt32(reader.GetOrdinal("sequenza"));
					// "sequenza" is 1-based: sequence 1 goes to textDescSeq1. A value outside 1-16
					// throws and skips the remaining tables.
					txtDescSeq[seq-1].Text=desc;
				}
				conn.Close();

				// Each of the 8 zone combos lists every named slot among the first 128 as "number
				// - description", e.g. slot 4 "Hall" becomes "5 - Hall". This must run after the
				// tasti rows are loaded.
				for(int z=0; z<8; z++)
				{
					cmbPulZona[z].Items.Clear();
					for(int x=0; x<128; x++)
						if(!string.IsNullOrEmpty(tasti_desc[x]))
							cmbPulZona[z].Items.Add((x+1).ToString()+" - "+tasti_desc[x]);
				}

				//leggo dalla tabella pulsanti
				sqlStr = "SELECT * FROM pulsanti";
				cmd = new OleDbCommand(sqlStr, conn);
				conn.Open();
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					int pulsante=reader.GetInt32( reader.GetOrdinal("pulsante") );
					// Only buttons 0-7 have controls, and rows with any other number are skipped.
					if(pulsante>=0 && pulsante<=7)
					{
						txtMessage[pulsante].Text=reader.GetValue( reader.GetOrdinal("messaggio")).ToString();
						txtPulsDesc[pulsante].Text=reader.GetValue( reader.GetOrdinal("descrizione")).ToString();
						// Text is set directly, so a stored zone string shows even when it matches
						// no item in the list.
						cmbPulZona[pulsante].Text=reader.GetValue( reader.GetOrdinal("zona")).ToString();
						nudRip[pulsante].Value=reader.GetInt32( reader.GetOrdinal("ripetizioni") );
					}
				}
				conn.Close();


				ShowTasti();
				// Save starts disabled. Adding or removing a schedule entry enables it again.
				cmdSalva.Enabled=false;

			}
			catch(Exception ex)
			{
				conn.Close();
				MessageBox.Show("errore "+ex.Message);
			}
			// The listener starts whether or not the database reads succeeded.
			receiveThread= new Thread(new ThreadStart(Receive));
			receiveThread.Start();	
		}

		/// <summary>
		/// Runs on its own thread until chiudi is set. Each connection failure, read timeout or
		/// close by the service closes the client, waits one second and connects again.
		/// </summary>
		public void Receive()
		{
			Button[] cmdTest = new Button[] { buttonTest1, buttonTest2, buttonTest3, buttonTest4, buttonTest5, buttonTest6, buttonTest7, buttonTest8 };
			TextBox[] txtMessage = new TextBox[] {textPulMessaggio1, textPulMessaggio2, textPulMessaggio3, textPulMessaggio4, textPulMessaggio5, textPulMessaggio6, textPulMessaggio7, textPulMessaggio8 };
			ComboBox[] cmbPulZona = new ComboBox[] { comboPulZona1, comboPulZona2, comboPulZona3, comboPulZona4, comboPulZona5, comboPulZona6, comboPulZona7, comboPulZona8 };
			NumericUpDown[] nudRip = new NumericUpDown[] { numericPulRip1, numericPulRip2, numericPulRip3, numericPulRip4, numericPulRip5, numericPulRip6, numericPulRip7, numericPulRip8 };

			// One buffer is reused for every read. Invoke waits for the UI delegate to finish, so
			// the delegate reads the bytes before the next Read overwrites them.
			Byte[] bytes = new Byte[4096];
			while(!chiudi)
			{
				try
				
				{
					serviceClient = new TcpClient();
					// The service listens on the loopback address, port 10016.
					serviceClient.Connect("127.0.0.1", 10016);
					Console.WriteLine("connessione aperta");
					while(!chiudi)
					{
						NetworkStream stream = serviceClient.GetStream();
						// With no data for 5 seconds, Read throws, and the catch below drops the
						// connection and reconnects.
						stream.ReadTimeout=5000;
						while(stream.Read(bytes, 0, bytes.Length) != 0 && !chiudi)
						{
							Console.WriteLine("ricezione dati ");
							// connesso tells the end of the method whether a client is still open
							// to close.
							connesso=true;
							// The buttons and the pending activation belong to the UI thread, so
							// they are read and changed there.
							Invoke((MethodInvoker)delegate
							{
								// The first 8 bytes of each read are the states of the test
								// buttons: 1 paints the button red, and any other value restores
								// the normal colour.
								for(int i=0;i<8;i++)
									if(bytes[i]==1)
										cmdTest[i].BackColor=Color.Red;
									else
										cmdTest[i].BackColor=SystemColors.Control;

								if(attivazione>-1)
								{
									string msg="attiva:"+attivazione.ToString()+"|"+txtMessage[attivazione-1].Text+"|"+tasti_ip[zona_attivazione]+"|"+tasti_port[zona_attivazione]+"|"+nudRip[attivazione-1].Value.ToString();
									Byte[] data = Encoding.ASCII.GetBytes(msg);
									stream.Write(data, 0, data.Length);
									cmdTest[attivazione-1].BackColor=Color.Red;
									// Resetting to -1 makes each activation go out once, on the
									// next packet from the service.
									attivazione=-1;

								}
							});
						}
						// Read returns 0 once the service has closed the connection: the catch
						// below closes this client and the loop reconnects.
						throw new System.IO.IOException("connessione chiusa dal servizio");
					}
				}
				catch(Exception ex)
				{
					Console.WriteLine( "connessione chiusa "+ex.Message);
					// The client is closed on every failure, and a new TcpClient is made at the
					// top of the loop.
					serviceClient.Close();
					reconnect=true;
					connesso=false;
				}
				if(reconnect && !chiudi)
					Thread.Sleep(1000);
			}
			if(connesso)
				serviceClient.Close();
		}
		
		
		/// <summary>
		/// Closes without writing anything back.
		/// </summary>
		void cmdAnnulla_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Saves everything, then closes the form. The registry and database steps run in separate
		/// try blocks. A failure in the database block is shown in a message box, and it skips
		/// every step after it, including saveScheduling and the relay values.
		/// </summary>
		void cmdOk_Click(object sender, System.EventArgs e)
		{
			TextBox[] txtMessage = new TextBox[] {textPulMessaggio1, textPulMessaggio2, textPulMessaggio3, textPulMessaggio4, textPulMessaggio5, textPulMessaggio6, textPulMessaggio7, textPulMessaggio8 };
			TextBox[] txtPulsDesc = new TextBox[] { textPulDesc1, textPulDesc2, textPulDesc3, textPulDesc4, textPulDesc5, textPulDesc6, textPulDesc7, textPulDesc8 };
			ComboBox[] cmbPulZona = new ComboBox[] { comboPulZona1, comboPulZona2, comboPulZona3, comboPulZona4, comboPulZona5, comboPulZona6, comboPulZona7, comboPulZona8 };
			NumericUpDown[] nudRip = new NumericUpDown[] { numericPulRip1, numericPulRip2, numericPulRip3, numericPulRip4, numericPulRip5, numericPulRip6, numericPulRip7, numericPulRip8 };

			
			Cursor.Current=Cursors.WaitCursor;
			
			try
			{
				// CreateSubKey opens the key or creates it. Any failure here, such as lacking
				// rights under HKEY_LOCAL_MACHINE, is ignored, and the database save still runs.
				RegistryKey rk=Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Cytarex\Evteno");
				rk.SetValue("mainLic",textLic.Text);
				rk.SetValue("demoLic",textDemo.Text);
				rk.SetValue("demoStart",textData.Text);
			}
			catch(Exception)
			{}

			// Autostart runs outside both try blocks, so an exception from it is not caught here.
			Autostart();

			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
			try
			{
				//scrivo nella tabella console
				if(newall)
				{
					OleDbCommand cmd = new OleDbCommand("INSERT INTO console ([user]) VALUES('all')", conn);
					conn.Open();
					cmd.ExecuteNonQuery();
					conn.Close();

				}
				// All per-slot console columns are blanked, and only the audio options are
				// written, as numbers and true/false literals. Zone data now lives only in the
				// tasti table, which the load uses when these columns are empty.
				OleDbCommand cmd2 = new OleDbCommand("UPDATE console SET [desc1]='',[desc2]='',[desc3]='',[desc4]='',[desc5]='',[desc6]='',[desc7]='',[desc8]='',[desc9]='',[desc10]='',[desc11]='',[desc12]='',[desc13]='',[desc14]='',[desc15]='',[desc16]='',[ip1]='',[ip2]='',[ip3]='',[ip4]='',[ip5]='',[ip6]='',[ip7]='',[ip8]='',[ip9]='',[ip10]='',[ip11]='',[ip12]='',[ip13]='',[ip14]='',[ip15]='',[ip16]='',[port1]='',[port2]='',[port3]='',[port4]='',[port5]='',[port6]='',[port7]='',[port8]='',[port9]='',[port10]='',[port11]='',[port12]='',[port13]='',[port14]='',[port15]='',[port16]='',[boost]="+(checkBoost.Checked?"true":"false")+", [fplay]="+(checkFileAudio.Checked?"true":"false")+", [qualita]="+comboQuality.SelectedIndex.ToString()+", [chime]="+comboChime.SelectedIndex.ToString()+", [chimevol]="+comboChimeVol.SelectedIndex.ToString()+" WHERE user='all'", conn);
				conn.Open();
				cmd2.ExecuteNonQuery();
				conn.Close();

				//scrivo nella tabella STREAM
				// An empty port leaves the stored stream as it is, as saveScheduling leaves
				// frmMain.streamport.
				if(!textStreamPort.Text.Equals(""))
				{
					// Delete-then-insert leaves a single stream row, the one the load reads.
					cmd2 = new OleDbCommand("DELETE FROM stream", conn);
					conn.Open();
					cmd2.ExecuteNonQuery();
					conn.Close();

					// The port is parsed as an integer before it goes into the SQL. A
					// non-numeric port throws and aborts the rest of the save.
					cmd2 = new OleDbCommand("INSERT INTO stream (streamip, streamport, qualita) VALUES (?,"+int.Parse(textStreamPort.Text).ToString()+", "+comboQualityStream.SelectedIndex.ToString()+" )", conn);
					cmd2.Parameters.AddWithValue("@streamip", textStreamIP.Text);
					conn.Open();
					cmd2.ExecuteNonQuery();
					conn.Close();
				}

				     
				//scrivo nella tabella generale
				cmd2 = new OleDbCommand("UPDATE generale SET [ipstream]=?, [iconaallarmi]="+(checkIconaMenu.Checked?"true":"false")+", [popup] = "+(checkPopup.Checked?"true":"false")+", [videoconsole] = "+(checkVideoConsole.Checked?"true":"false") +", [videox1] = "+(checkVideoX1.Checked?"true":"false") +", [autostart] = "+(checkAutostart.Checked?"true":"false"), conn);
				cmd2.Parameters.AddWithValue("@ipstream", textEth.Text);
				conn.Open();
				cmd2.ExecuteNonQuery();
				ipstream=textEth.Text;
				conn.Close();

				
				//scrivo nella tabella varie
				cmd2 = new OleDbCommand("UPDATE varie SET [trele1]=?,[trele2]=?,[adamdesc]=?,[pbx]=?,[sipuser]=?,[sippassword]=?,[videoconsole]=?", conn);
				cmd2.Parameters.AddWithValue("@trele1", textRele1.Text);
				cmd2.Parameters.AddWithValue("@trele2", textRele2.Text);
				cmd2.Parameters.AddWithValue("@adamdesc", textEvtenoDesc.Text);
				cmd2.Parameters.AddWithValue("@pbx", textPbx.Text);
				cmd2.Parameters.AddWithValue("@sipuser", textSipUser.Text);
				cmd2.Parameters.AddWithValue("@sippassword", textSipPassword.Text);
				cmd2.Parameters.AddWithValue("@videoconsole", textVideoConsole.Text);
				conn.Open();
				cmd2.ExecuteNonQuery();

				//scrivo nella tabella tasti
				for(int i=0;i<1024;i++)
				{
					cmd2.CommandText="UPDATE tasti SET descrizione=?, ip=?, port=?, sip=? WHERE numero="+i.ToString();
					// The same command is reused, so the previous parameters must be cleared or
					// the new values would be appended after them.
					cmd2.Parameters.Clear();
					cmd2.Parameters.AddWithValue("@descrizione", tasti_desc[i] ?? "");
					cmd2.Parameters.AddWithValue("@ip", tasti_ip[i] ?? "");
					cmd2.Parameters.AddWithValue("@port", tasti_port[i] ?? "");
					cmd2.Parameters.AddWithValue("@sip", tasti_sip[i] ?? "");
					cmd2.ExecuteNonQuery();
				}
				conn.Close();

				//scrivo i pulsanti
				cmd2 = new OleDbCommand("DELETE FROM pulsanti", conn);
				conn.Open();
				cmd2.ExecuteNonQuery();
				conn.Close();

				for(int i=0;i<8;i++)
				{
					cmd2 = new OleDbCommand("INSERT INTO pulsanti ( pulsante, messaggio, descrizione, zona, ripetizioni) VALUES ("+i.ToString()+", ?, ?, ?, "+nudRip[i].Value.ToString()+")", conn);
					cmd2.Parameters.AddWithValue("@messaggio", txtMessage[i].Text);
					cmd2.Parameters.AddWithValue("@descrizione", txtPulsDesc[i].Text);
					cmd2.Parameters.AddWithValue("@zona", cmbPulZona[i].Text);
					conn.Open();
					cmd2.ExecuteNonQuery();
					conn.Close();
				}
				
				
				// saveScheduling has no try of its own, so its exceptions reach the catch below.
				saveScheduling();

				// The relay times are parsed after scheduling is saved. Non-numeric text shows the
				// error message, but everything written before stays written.
				frmMain.trele1 = int.Parse(textRele1.Text);
				frmMain.trele2 = int.Parse(textRele2.Text);
				frmMain.videoConsolePath = textVideoConsole.Text;
			}
			catch(Exception ex)
			{
				conn.Close();
				MessageBox.Show("errore "+ex.Message);
			}
			// These last steps run whether or not the save failed, and the form always closes.
			iconaallarmi=checkIconaMenu.Checked;
			Cursor.Current=Cursors.Default;
			Close();
		}

		/// <summary>
		/// Writes the scheduling flag and rebuilds the schedule table from listSchedule, then
		/// copies stream and scheduling settings to frmMain.
		/// </summary>
		private void saveScheduling()
		{
			OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");

			// With no WHERE clause, every row of generale gets the flag.
			string sqlStr="UPDATE generale SET [scheduling]="+(checkScheduling.Checked?"true":"false");
    		
			OleDbCommand cmd = new OleDbCommand(sqlStr, conn);
			conn.Open();
			cmd.ExecuteNonQuery();
			conn.Close();

			sqlStr="DELETE FROM schedule";
			cmd = new OleDbCommand(sqlStr, conn);
			conn.Open();
			cmd.ExecuteNonQuery();
			// The connection opened for the DELETE stays open and is reused for every insert.
			foreach(ListViewItem lvi in listSchedule.Items)
			{
				string giorno=lvi.SubItems[0].Text;
				// A day name found in week becomes its 1-based number: week[2] is stored as "3".
				// Text that matches no name is stored as shown.
				for(int z=0;z<7;z++)
					if(week[z].Equals(lvi.SubItems[0].Text))
						giorno=(z+1).ToString();
			
				// Zone, repeats and gap are parsed and put into the SQL as integers. Text that is
				// not a number throws after the DELETE, leaving only the rows inserted so far.
				sqlStr="INSERT INTO schedule ([giorno], [ora], [zona], [messaggio], [rip], [sep]) VALUES (?,?,"+int.Parse(lvi.SubItems[2].Text).ToString()+",?,"+int.Parse(lvi.SubItems[4].Text).ToString()+","+int.Parse(lvi.SubItems[5].Text).ToString()+")";
				cmd.CommandText=sqlStr;
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@giorno", giorno);
				cmd.Parameters.AddWithValue("@ora", lvi.SubItems[1].Text);
				cmd.Parameters.AddWithValue("@messaggio", lvi.SubItems[3].Text);
				cmd.ExecuteNonQuery();
			}
			conn.Close();


			// An empty port leaves frmMain.streamport unchanged, while the IP and the scheduling
			// flag are always copied.
			if(!textStreamPort.Text.ToString().Equals(""))
				frmMain.streamport = int.Parse(textStreamPort.Text.ToString());
			frmMain.streamip=textStreamIP.Text;
			frmMain.scheduling=checkScheduling.Checked;
		}

		private void textStreamPort_TextChanged(object sender, System.EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			// The 14 characters of "textStreamPort" are cut off to get the row number. Row 3 with
			// the scrollbar at 5 writes slot 3-1+5 = 7.
			int tasto = int.Parse(txt.Name.Substring(14));
			int offset = vScrollBar1.Value;
			tasti_port[tasto-1+offset]=txt.Text;
			// The new value is stored before CheckAddrs runs, so the duplicate check sees it.
			CheckAddrs();

		}
		private void textStreamIp_TextChanged(object sender, System.EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			// "textStreamIP" is 12 characters long, and the digits after it give the row number.
			int tasto = int.Parse(txt.Name.Substring(12));
			int offset = vScrollBar1.Value;
			tasti_ip[tasto-1+offset]=txt.Text;
			CheckAddrs();

		}


		private void textDesc_TextChanged(object sender, System.EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			// "textDesc" is 8 characters long. Descriptions are not checked for duplicates.
			int tasto = int.Parse(txt.Name.Substring(8));
			int offset = vScrollBar1.Value;
			tasti_desc[tasto-1+offset]=txt.Text;
		}

		/// <summary>
		/// Colours the 16 visible rows: salmon marks text that contains no dotted-quad IPv4
		/// address, or an IP and port pair that another slot among the first 128 also uses.
		/// </summary>
		private void CheckAddrs()
		{
			TextBox[] txtStreamIP = new TextBox[] { textStreamIP1, textStreamIP2, textStreamIP3, textStreamIP4, textStreamIP5, textStreamIP6, textStreamIP7, textStreamIP8, textStreamIP9, textStreamIP10, textStreamIP11, textStreamIP12, textStreamIP13, textStreamIP14, textStreamIP15, textStreamIP16 };
			TextBox[] txtStreamPort = new TextBox[] { textStreamPort1, textStreamPort2, textStreamPort3, textStreamPort4, textStreamPort5, textStreamPort6, textStreamPort7, textStreamPort8, textStreamPort9, textStreamPort10, textStreamPort11, textStreamPort12, textStreamPort13, textStreamPort14, textStreamPort15, textStreamPort16 };
			
			// The pattern is not anchored, so any text that contains such an address passes. Each
			// part must be 0-255.
			string reg="\\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\b";

			int i;
			for(i=0;i<16;i++)
			{
				if(txtStreamIP[i].Text.Equals(""))
					txtStreamIP[i].BackColor=Color.White;
				else if(System.Text.RegularExpressions.Regex.IsMatch(txtStreamIP[i].Text.ToString(), reg))
					txtStreamIP[i].BackColor=Color.White;
				else
					txtStreamIP[i].BackColor=Color.LightSalmon;
				// Ports are reset here and turn salmon again only in the duplicate pass below.
				txtStreamPort[i].BackColor=Color.White;
			}
			int offset=vScrollBar1.Value;
			// Row i shows slot i+offset, so j equal to that slot is skipped and a row never
			// matches itself. With offset 2, row 0 skips j=2. Empty IPs are never flagged.
			for(i=0;i<16;i++)
				for(int j=0;j<128;j++)
					if(i!=j-offset)
						if(!txtStreamIP[i].Text.Equals("") && txtStreamIP[i].Text.Equals(tasti_ip[j]) && txtStreamPort[i].Text.Equals(tasti_port[j]))
						{
							txtStreamIP[i].BackColor=Color.LightSalmon;
							txtStreamPort[i].BackColor=Color.LightSalmon;
						}


		}

		private void btnWebLic_Click(object sender, System.EventArgs e)
		{
			// Opens the default browser at the key-generation page, passing the MAC address shown
			// in textMac as the code.
			System.Diagnostics.Process.Start("http://www.license-server.example/evteno/keygen.php?code="+textMac.Text);
		}


		/// <summary>
		/// Colours one box by the same address rule as CheckAddrs. It neither stores the value in
		/// the slot arrays nor checks for duplicates.
		/// </summary>
		private void textStreamIP_TextChanged_1(object sender, System.EventArgs e)
		{
			string reg="\\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\b";
			TextBox txt = (TextBox)sender;

			if(txt.Text.Equals(""))
				txt.BackColor=Color.White;
			else if(System.Text.RegularExpressions.Regex.IsMatch(txt.Text.ToString(), reg))
				txt.BackColor=Color.White;
			else
				txt.BackColor=Color.LightSalmon;
		}

		private void btnAggiungi_Click(object sender, System.EventArgs e)
		{
			TextBox[] txtDesc = new TextBox[] { textDesc1, textDesc2, textDesc3, textDesc4, textDesc5, textDesc6, textDesc7, textDesc8, textDesc9, textDesc10, textDesc11, textDesc12, textDesc13, textDesc14, textDesc15, textDesc16 };
			frmSchedule form = new frmSchedule();
			form.modo=0;
			// The picker gets all 128 slots, but only slots with both an IP and a port get a
			// "number - description" label. The rest are passed as "".
			for(int z=0;z<128;z++)
			{
				if(!string.IsNullOrEmpty(tasti_ip[z]) && !string.IsNullOrEmpty(tasti_port[z]))
					form.zone[z]=(z+1).ToString()+" - "+tasti_desc[z]; else form.zone[z]="";

			}
			form.ShowDialog();
			// An empty time means no entry was made, and the list is left unchanged.
			if(form.ora!="")
			{
				string day=form.giorno;
				if(form.giorno.Length==1)
					day=week[int.Parse(form.giorno)-1];
				ListViewItem item = new ListViewItem(day);
				item.SubItems.Add(form.ora);
				item.SubItems.Add(form.zona);
				item.SubItems.Add(form.messaggio);
				item.SubItems.Add(form.rip);
				item.SubItems.Add(form.sep);
				listSchedule.Items.Add(item);
				cmdSalva.Enabled=true;
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			form.Dispose();
		}


		private void listSchedule_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs on every selection change, so both buttons are enabled even when the selection
			// is cleared.
			btnRimuovi.Enabled=true;
			btnModifica.Enabled=true;
		}

		private void btnRimuovi_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The check uses the focused item but removes the first selected one. With nothing
				// selected, SelectedItems[0] throws, the empty catch absorbs it, and the list is
				// left as it was.
				if(listSchedule.FocusedItem!=null && listSchedule.FocusedItem.Index>=0)
				{
					listSchedule.Items.Remove( listSchedule.SelectedItems[0] );
					cmdSalva.Enabled=true;
				}

			}
			catch(Exception)
			{}
			// Both buttons are disabled after every attempt until a new selection enables them.
			btnRimuovi.Enabled=false;
			btnModifica.Enabled=false;
		}
	}
}
