/*
 * Implements the main form's device and scheduling behaviour. A scan sends an ASCII probe from
 * every local IPv4 address to a multicast group, collects fixed-width replies for 500 ms per
 * address, and stores them sorted in dev; the device list is filled in that same order, so a row
 * index is also an index into dev when a device is selected. timer1_Tick checks once a minute for
 * queued repeats in ripschedule, then for matching rows in schedule, and either starts a sequence
 * or sends a file. ResizeControls lays out a quad or single video view, and ShowDoor switches the
 * single one. The socket callbacks finish asynchronous send and connect and signal the shared
 * events sendDone and connectDone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Data.OleDb;
using System.Linq;
using System.Data.SqlClient;
using System.Resources;
using NAudio.Midi;

namespace Evteno
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Starts an asynchronous send of the whole buffer and returns at once; completion runs in
		/// SendCallback with the socket as state, so a caller that needs the send finished must
		/// wait on sendDone.
		/// </summary>
		private static void SendBytes(Socket client, byte[] byteData)
		{
			client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
		}

		/// <summary>
		/// Runs on a completion thread: EndSend finishes the send started by SendBytes and gives
		/// the byte count; sendDone is set only on success, so on failure the event stays
		/// unsignalled and only the exception text reaches the console.
		/// </summary>
		private static void SendCallback(IAsyncResult ar)
		{
			try
			{
				// Retrieve the socket from the state object.
				Socket client = (Socket) ar.AsyncState;

				// Complete sending the data to the remote device.
				int bytesSent = client.EndSend(ar);
				Console.WriteLine("Sent {0} bytes to server.", bytesSent);

				// Signal that all bytes have been sent.
				sendDone.Set();
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Completes a BeginConnect whose state is the socket; connectDone is signalled only after
		/// EndConnect succeeds, while a failed connect writes the exception to the console and
		/// leaves the event unsignalled.
		/// </summary>
		private static void ConnectCallback(IAsyncResult ar)
		{
			try
			{
				// Retrieve the socket from the state object.
				Socket client = (Socket) ar.AsyncState;

				// Complete the connection.
				client.EndConnect(ar);

				Console.WriteLine("Socket connected to {0}",
					client.RemoteEndPoint.ToString());

				// Signal that the connection has been made.
				connectDone.Set();
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
			}
		}

		private void toolStripUscita_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Keeps the console windows in step with the main form: minimizing it minimizes every open
		/// console (slots 0 to 7 whose offset is not -1), and the first restore after that brings
		/// them back to Normal and focuses them; any non-minimized resize also re-lays out the
		/// controls.
		/// </summary>
		private void frmMain_Resize(object sender, EventArgs e)
		{
			if (this.WindowState != FormWindowState.Minimized)
			{
				this.ResizeControls();
				// The flag stops an ordinary resize or maximize from pulling every console back to
				// Normal; only the first resize after a minimize does that.
				if (minimized)
				{
					for (int i = 0; i < 8; i++)
					{
						if ((fConsole[i] != null) && (fConsole[i].offset != -1))
						{
							fConsole[i].WindowState = FormWindowState.Normal;
							fConsole[i].Focus();
						}
					}
				}
				minimized = false;
			}
			else
			{
				for (int i=0; i<8; i++)
				{
					if ((fConsole[i] != null) && (fConsole[i].offset != -1))
					{
						fConsole[i].WindowState = FormWindowState.Minimized;
					}
				}
				minimized = true;
			}
		}


		/// <summary>
		/// Sizes derive from the form and then from each other, so order matters: splitContainer1
		/// is sized first and the list, scan button, info group and console tab all read its new
		/// height.
		/// </summary>
		private void ResizeControls()
		{
			splitContainer1.Width = this.Width;
			// Example: a 900 px form with a 22 px status strip and a 25 px tool strip gives a
			// splitter 900 - 22 - 25 - 50 = 803 px tall.
			splitContainer1.Height = this.Height - statusStrip1.Height - toolStrip1.Height -50;

			// The list stretches from its own top down to where the scan button begins.
			listDispositivi.Height = splitContainer1.Height - btnScan.Height - label1.Height - listDispositivi.Top;

			btnScan.Top = splitContainer1.Height - btnScan.Height;
			
			groupInfo.Width = splitContainer1.Panel2.Width - 43;
			groupInfo.Height = splitContainer1.Height - 50;

			label8.Top = splitContainer1.Height - label8.Height - groupInfo.Top - 50;
			label8.Left = groupInfo.Width - label8.Width - 10;

			// lblScheduling sits at the right end of the status strip and buttonStop is placed
			// just left of it, so lblScheduling must be positioned first.
			lblScheduling.Top = statusStrip1.Top + 2;
			lblScheduling.Left = statusStrip1.Width - lblScheduling.Width - 2;

			buttonStop.Top = statusStrip1.Top +1;
			buttonStop.Left = lblScheduling.Left - buttonStop.Width;

			pictureBox1.Left = groupInfo.Width - pictureBox1.Width - 10;
			// Keeps the picture at least 300 px from the group's left edge; a 250 px wide group
			// would otherwise put it at 250 - width - 10, left of the group.
			if (pictureBox1.Left < 300)
			{
				pictureBox1.Left = 300;
			}

			tabMain.Width = groupInfo.Width + 23;
			tabMain.Height = groupInfo.Height + 40;

			dataGridMonitor.Width = groupInfo.Width;

			btnTel.Left = btnStop.Left;
			btnTel.Top = lblAddr.Top - btnTel.Height / 2 + lblAddr.Height / 2;

			// dim is the width of the panel right of the splitter (the whole window in video console
			// mode), minus a 40 px margin; in quad view each console gets half of it.
			int dim = splitContainer1.Panel2.Width - 40;

			// Quad view: a 2x2 grid, each console half of dim wide and half the tab high; with dim
			// 800 each console is 400 px wide and consoles 2 and 4 start at x = 400.
			if (!VideoX1)
			{
				pictureConsole1.Width = pictureConsole3.Width = dim / 2;
				pictureConsole2.Width = pictureConsole4.Width = dim / 2;
				pictureConsole1.Height = pictureConsole2.Height = pictureConsole3.Height = pictureConsole4.Height = tabPage3.Height / 2 - 4;

				pictureConsole2.Left = pictureConsole1.Width;
				pictureConsole4.Left = pictureConsole1.Width;
				pictureConsole3.Top = pictureConsole1.Height + 2;
				pictureConsole4.Top = pictureConsole1.Height + 2;

				// Telephone, relay and lamp buttons sit 50 px above the bottom of their console;
				// the lower row adds the upper console's height.
				buttonTel1.Top = buttonRele1.Top = buttonLamp1.Top = pictureConsole1.Height - 50; 
				buttonTel3.Top = buttonRele3.Top = buttonLamp3.Top = pictureConsole1.Height + pictureConsole3.Height - 50;
				buttonTel2.Top = buttonRele2.Top = buttonLamp2.Top = pictureConsole1.Height - 50; 
				buttonTel4.Top = buttonRele4.Top = buttonLamp4.Top = pictureConsole2.Height + pictureConsole4.Height - 50;

				buttonTel2.Left = pictureConsole1.Width + 10;
				buttonTel4.Left = pictureConsole3.Width + 10;

				// Relay and lamp buttons sit 100 and 50 px left of each console's right edge; the
				// right column adds the left console's width.
				buttonRele1.Left = pictureConsole1.Width - 100;
				buttonRele3.Left = pictureConsole3.Width - 100;
				buttonRele2.Left = pictureConsole1.Width + pictureConsole2.Width - 100;
				buttonRele4.Left = pictureConsole3.Width + pictureConsole4.Width - 100;

				buttonLamp1.Left = pictureConsole1.Width - 50;
				buttonLamp3.Left = pictureConsole3.Width - 50;
				buttonLamp2.Left = pictureConsole1.Width + pictureConsole2.Width - 50;
				buttonLamp4.Left = pictureConsole3.Width + pictureConsole4.Width - 50;

				descVideo1.Left = descVideo3.Left = 30;
				descVideo2.Left = descVideo4.Left = 30;
				descVideo1.Top = descVideo2.Top = 30;
				descVideo3.Top = descVideo4.Top = 30;

				buttonLeft.Visible = buttonRight.Visible = false;
			}
			else
			{
				// Single view: console 1 fills the area and consoles 2 to 4, with their labels and
				// buttons, are stacked exactly over it so ShowDoor can switch which one is visible
				// without moving anything.
				pictureConsole1.Width = dim;

				pictureConsole1.Height = tabPage3.Height - 4; 

				pictureConsole2.Visible = pictureConsole3.Visible = pictureConsole4.Visible = false;
				descVideo2.Visible = descVideo3.Visible = descVideo4.Visible = false;
				buttonTel2.Visible = buttonTel3.Visible = buttonTel4.Visible = false;
				buttonLamp2.Visible = buttonLamp3.Visible = buttonLamp4.Visible = false;
				buttonRele2.Visible = buttonRele3.Visible = buttonRele4.Visible = false;

				buttonTel1.Top = buttonRele1.Top = buttonLamp1.Top = pictureConsole1.Height - 50; 

				buttonRele1.Left = pictureConsole1.Width - 100;
				buttonLamp1.Left = pictureConsole1.Width - 50;

				pictureConsole2.Top = pictureConsole3.Top = pictureConsole4.Top = pictureConsole1.Top;
				pictureConsole2.Left = pictureConsole3.Left = pictureConsole4.Left = pictureConsole1.Left;

				pictureConsole2.Width = pictureConsole3.Width = pictureConsole4.Width = pictureConsole1.Width;
				pictureConsole2.Height = pictureConsole3.Height = pictureConsole4.Height = pictureConsole1.Height;

				buttonTel2.Top = buttonTel3.Top = buttonTel4.Top = buttonTel1.Top;
				buttonTel2.Left = buttonTel3.Left = buttonTel4.Left = buttonTel1.Left;

				buttonLamp2.Top = buttonLamp3.Top = buttonLamp4.Top = buttonLamp1.Top;
				buttonLamp2.Left = buttonLamp3.Left = buttonLamp4.Left = buttonLamp1.Left;

				buttonRele2.Top = buttonRele3.Top = buttonRele4.Top = buttonRele1.Top;
				buttonRele2.Left = buttonRele3.Left = buttonRele4.Left = buttonRele1.Left;

				descVideo2.Top = descVideo3.Top = descVideo4.Top = descVideo1.Top;
				descVideo2.Left = descVideo3.Left = descVideo4.Left = descVideo1.Left;

				// The two paging arrows sit side by side, the left one 80 px in from the right
				// edge of the area.
				buttonLeft.Left = dim - 80;
				buttonRight.Left = dim - 80 + buttonLeft.Width;
				buttonLeft.Visible = buttonRight.Visible = true;

				// buttonLeft's Tag holds a 1-based console number; subtracting 1 gives ShowDoor's
				// index, so after every resize that console is the one shown. The Tag must parse
				// as an integer from 1 to 4.
				this.ShowDoor(int.Parse(buttonLeft.Tag.ToString())-1);
			}
		}

		/// <summary>
		/// Acts only in single view; the four arrays pair each console with its label and buttons
		/// by index, and dn must be 0 to 3 or indexing throws IndexOutOfRangeException.
		/// </summary>
		private void ShowDoor(int dn)
		{
			if (!VideoX1) return;

			Label[] desc = {descVideo1, descVideo2, descVideo3, descVideo4 };
			PictureBox[] pb = {pictureConsole1, pictureConsole2, pictureConsole3, pictureConsole4 };
			Button[] tel = {buttonTel1, buttonTel2, buttonTel3, buttonTel4 };
			Button[] rele = {buttonRele1, buttonRele2, buttonRele3, buttonRele4 };
			Button[] lamp = {buttonLamp1, buttonLamp2, buttonLamp3, buttonLamp4 };

			// Hiding everything first makes the result independent of which console was visible
			// before.
			pictureConsole1.Visible = pictureConsole2.Visible = pictureConsole3.Visible = pictureConsole4.Visible = false;
			descVideo1.Visible = descVideo2.Visible = descVideo3.Visible = descVideo4.Visible = false;
			buttonTel1.Visible = buttonTel2.Visible = buttonTel3.Visible = buttonTel4.Visible = false;
			buttonRele1.Visible = buttonRele2.Visible = buttonRele3.Visible = buttonRele4.Visible = false;
			buttonLamp1.Visible = buttonLamp2.Visible = buttonLamp3.Visible = buttonLamp4.Visible = false;

			desc[dn].Visible = true;
			tel[dn].Visible = true;
			lamp[dn].Visible = true;
			rele[dn].Visible = true;
			pb[dn].Visible = true;		
		}
		

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
            
		}

		private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
		{
			// The list and scan button stay 5 px narrower than the left panel.
			listDispositivi.Width = splitContainer1.Panel1.Width - 5;
			btnScan.Width = splitContainer1.Panel1.Width - 5;
		}

		/// <summary>
		/// Hiding the details and clearing camAddr first drops the current selection, because the
		/// rebuilt dev list may order devices differently.
		/// </summary>
		private void btnScan_Click(object sender, EventArgs e)
		{
			this.groupInfo.Visible = false;
			camAddr = "";
			this.delImage = 500;

			List<TemaDevice> lista = new List<TemaDevice>();
			Cursor.Current = Cursors.WaitCursor;

			DebugLog("scan-------------------------------");

			NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
			foreach (NetworkInterface nic in nics)
			{
				foreach (UnicastIPAddressInformation ip in nic.GetIPProperties().UnicastAddresses)
				{
					DebugLog(ip.Address.ToString());
					DebugLog(ip.Address.AddressFamily.ToString());

					// Comparing the family name keeps IPv4 addresses only; IPv6 addresses are
					// logged but never probed.
					if (ip.Address.AddressFamily.ToString().Equals("InterNetwork"))
					{
						// Two sockets per address: udpclient listens on port 5151 of every
						// interface and joins the reply group on this interface, while multiclient
						// is bound to this address and sends the probe with a multicast TTL of 5.
						UdpClient udpclient = new UdpClient();
						UdpClient multiclient = new UdpClient();
						try
						{
							IPEndPoint target_ep;

							udpclient.EnableBroadcast = false;
							IPEndPoint resp_ep = new IPEndPoint(IPAddress.Any, 5151);
							// ReuseAddress has effect only when set before Bind.
							udpclient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
							udpclient.Client.Bind(resp_ep);

							IPAddress multicastaddress = IPAddress.Parse("224.0.5.129");
							udpclient.JoinMulticastGroup(multicastaddress, ip.Address);

							resp_ep = new IPEndPoint(ip.Address, 5151);
							multiclient.Client.Bind(resp_ep);							

							IPAddress multicastaddress2 = IPAddress.Parse("224.0.5.128");
							multiclient.JoinMulticastGroup(multicastaddress2, 5);

							target_ep = new IPEndPoint(multicastaddress2, 5150);

							Byte[] bin = null;
							bin = Encoding.ASCII.GetBytes("TEMASCAN");

							multiclient.Send(bin, bin.Length, target_ep);						
							Stopwatch timer = new Stopwatch();
							timer.Start();
							// Polls Available instead of blocking in Receive, so each address
							// takes about 500 ms even when nothing answers; N IPv4 addresses keep
							// the UI thread busy for about N times 0.5 s.
							while (timer.ElapsedMilliseconds < 500)
							{
                                IPEndPoint from_ep = new IPEndPoint(multicastaddress, 5151);
                                if (udpclient.Available > 0)
								{
									// localAddr ends up holding the local address that received the
									// last reply, not the device's address.
									localAddr = ip.Address.ToString();

									// Receive overwrites from_ep with the sender's endpoint.
									byte[] msg = udpclient.Receive(ref from_ep);

									string tx = Encoding.ASCII.GetString(msg);

									TemaDevice adv;
									// Fixed-width reply: name 0-20, serial 20-30, version 30-40,
									// IP 40-56, mask 56-72, MAC 72-89, with NUL padding turned
									// into spaces. A reply shorter than 89 characters makes
									// Substring throw, which ends this address's loop in the
									// catch.
									adv.nome = tx.Substring(0,20).Replace('\0', ' ');
									adv.sn = tx.Substring(20,10).Replace('\0', ' ');
									adv.ver = tx.Substring(30,10).Replace('\0', ' ');
									adv.ip = tx.Substring(40,16).Replace('\0', ' ');
									adv.mask = tx.Substring(56,16).Replace('\0', ' ');
									adv.mac = tx.Substring(72,17).Replace('\0', ' ');
									adv.desc = "";
									adv.timRele1 = 0;
									adv.timRele2 = 0;
									adv.actstream = 0;
									adv.mcaddr11 = "";
									adv.mcport11 = "";

									// Only replies of 313 characters or more carry the extended block: description
									// 89-289, stream address 289-305, port 305-311 and a
									// one-character active-stream count at 312. A NUL there is
									// read as 0 streams.
									if (tx.Length > 312)
									{
										adv.desc = tx.Substring(89, 200).Replace('\0', ' ');
										adv.mcaddr11 = tx.Substring(289, 16).Replace('\0', ' ');
										adv.mcport11 = tx.Substring(305, 6).Replace('\0', ' ');
										adv.actstream = int.Parse(tx.Substring(312, 1).Replace('\0', '0'));
									}

									// adv is a struct, assigned field by field without new;
									// Contains skips it when an equal value is already listed,
									// such as the same device answering on two local addresses.
									if (!lista.Contains(adv))
									{
										lista.Add(adv);
									}
									DebugLog(adv.nome + " " + adv.ip);
								}
							}
							// Both sockets are closed here and in the catch, releasing port 5151
							// before the next address binds it again.
							udpclient.Close();
							multiclient.Close();
						}
						catch(Exception ie)
						{
							DebugLog("btn_scan_click: " + ie.Message);
							udpclient.Close();
							multiclient.Close();
						}
					}
				}  //  while enum address
			}  // while enum NIC

			listDispositivi.Items.Clear();

			// Devices with an empty description sort first; rows are added in this order, so a row
			// index matches dev.
			dev = lista.OrderBy(o => o.desc).ToList();

			foreach (TemaDevice d in dev)
			{
				// The row label falls back to the serial number when the description is blank.
				string descrizione = d.sn;

				if (!d.desc.Trim().Equals(""))
				{
					descrizione = d.desc.Trim();
				}

				// Looks up the icon by lower-cased model name; if missing, the first 's' after
				// position 0 is removed and three names are remapped, e.g. "AD630SAL" gives
				// "ad630al" and then "ad630", and "AD61xS" gives "ad61x" and then "ad611".
				int img = imageList1.Images.IndexOfKey(d.nome.Trim().ToLower());
				if (img == -1)
				{
					string nome = d.nome.Trim().ToLower();

					int i = nome.IndexOf('s');
					if (i > 0)
					{
						nome = nome.Substring(0, i) + nome.Substring(i+1, nome.Length - i -1);
					}

					if (nome.Equals("ad61x")) nome = "ad611";
					if (nome.Equals("ad630al")) nome = "ad630";
					if (nome.Equals("aa-15ip")) nome = "aa-15";

					img =imageList1.Images.IndexOfKey(nome);
				}

				if (img >= 0)
				{
					listDispositivi.Items.Add(" " + d.nome.Trim() + " - " + descrizione, img);
				}
				else
				{
					// Image 0 is the fallback icon when no key matches.
					listDispositivi.Items.Add(" " + d.nome.Trim() + " - " + descrizione, 0);  // mette una speaker a caso
				}
				System.Console.WriteLine(d.nome);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Does nothing while scheduling is off, Schedule is set or a sequence is running. A queued
		/// repeat for the current minute takes priority: when one is found it is played and the
		/// schedule table is not read this tick.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Whatever the first interval was, later ticks come one minute apart, so times are
			// matched at minute resolution.
			timer1.Interval = 60000;

			if (!scheduling) return;
			if (Schedule) return;
			if (inSequenza) return;


			// controllo REPEAT

			OleDbConnection conn;

			conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<db-password>");		

			// The key is the current short date and short time plus ":00", the same text the
			// INSERT below writes, so both sides depend on the same culture formats.
			string cmdstr = "SELECT * FROM ripschedule WHERE dataora='" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":00'";
			OleDbCommand cmd = new OleDbCommand(cmdstr, conn);

			conn.Open();
			try
			{
				OleDbDataReader myReader = cmd.ExecuteReader();

				if (myReader.Read())
				{
					string messaggio = myReader.GetValue(myReader.GetOrdinal("messaggio")).ToString();
					string ipstream  = myReader.GetValue(myReader.GetOrdinal("ipstream")).ToString();
					string portstream = myReader.GetValue(myReader.GetOrdinal("portstream")).ToString();
					string zona = myReader.GetValue(myReader.GetOrdinal("zona")).ToString();

					// A message starting with '*' names a sequence: the number between '*' and the
					// first '-' is used, e.g. "*3 - intro" gives sequence 3. Its conteggio is
					// reset to 0 before StartSequenza runs it in zone index zona - 1.
					if (messaggio.StartsWith("*"))
					{
						int b = int.Parse(messaggio.Substring(1).Split('-')[0].Trim());
						conn.Close();
						cmd = new OleDbCommand("UPDATE sequenze SET conteggio=0 WHERE sequenza=" + b.ToString(), conn);
						conn.Open();
						cmd.ExecuteNonQuery();
						conn.Close();

						StartSequenza(b, int.Parse(zona)-1, false);
					}
					else
					{
						SendScheduleFile(messaggio, ipstream, int.Parse(portstream));
					}

					// Returns after the first matching row, so at most one repeat plays per
					// minute.
					conn.Close();
					return;
				}
				myReader.Close();
			}
			catch(Exception ex)
			{
				DebugLog("timer repeat: " + ex.Message);
			}
			conn.Close();
			cmd.Dispose();


			cmdstr = "SELECT * FROM schedule";
			cmd = new OleDbCommand(cmdstr, conn);

			conn.Open();

			OleDbDataReader reader = cmd.ExecuteReader();

			while (reader.Read())
			{
				string giorno = reader.GetValue(reader.GetOrdinal("giorno")).ToString();
				string ora = reader.GetValue(reader.GetOrdinal("ora")).ToString();
				string zona = reader.GetValue(reader.GetOrdinal("zona")).ToString();
				string messaggio = reader.GetValue(reader.GetOrdinal("messaggio")).ToString();
				string rip = reader.GetValue(reader.GetOrdinal("rip")).ToString();
				string sep = reader.GetValue(reader.GetOrdinal("sep")).ToString();

				// giorno matches either today's short date text or a weekday number from 1
				// (Monday) to 7 (Sunday); DayOfWeek gives Sunday as 0, hence the remap.
				string giornoOggi = DateTime.Now.ToShortDateString();
				int giornoSett = (int) DateTime.Now.DayOfWeek;
				if (giornoSett == 0) giornoSett = 7;

				// The time must equal the current short time text exactly, so schedule rows must
				// be stored in the culture's short time format.
				if (DateTime.Now.ToShortTimeString().Equals(ora))
				{
					// 999 is no weekday, so a giorno that does not parse as a number can match
					// only through the date comparison.
					int giornoSett2 = 999;
					try
					{
						giornoSett2 = int.Parse(giorno);
					}
					catch(Exception)
					{
					}

					if ( (giornoOggi.Equals(giorno)) || (giornoSett2 == giornoSett) ) 
					{
						// An empty message name also falls to the error branch, since the
						// condition requires a non-empty name.
						if ((!messaggio.Equals("") && (messaggio.StartsWith("*") || File.Exists(messaggio))))
						{
							// Zones are 1-based here; a zone of 0 or less skips the row, and the
							// tasti lookup uses zona - 1.
							if (Convert.ToInt32(zona) > 0) 
							{
								OleDbConnection conn2;
								conn2 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<db-password>");

								cmdstr = "SELECT * FROM tasti WHERE numero=" + (int.Parse(zona)-1).ToString();
								OleDbCommand cmd2 = new OleDbCommand(cmdstr, conn2);

								conn2.Open();

								OleDbDataReader reader2 = cmd2.ExecuteReader();

								if (reader2.Read())
								{
									string ip = reader2.GetValue(reader2.GetOrdinal("ip")).ToString();
									string port = reader2.GetValue(reader2.GetOrdinal("port")).ToString();
									reader2.Close();

									// The stream target comes from the zone's tasti row; a blank
									// IP or port skips the row without playing.
									if (!ip.Equals("") && !port.Equals(""))
									{
										if (messaggio.StartsWith("*"))
										{
											int b = int.Parse(messaggio.Substring(1).Split('-')[0].Trim());

											cmd2.CommandText = "UPDATE sequenze SET conteggio=0 WHERE sequenza=" + b.ToString();
											cmd2.ExecuteNonQuery();

											StartSequenza(b, int.Parse(zona)-1, false);
										}
										else
										{
											SendScheduleFile(messaggio, ip, int.Parse(port));
										}

										// Every triggered entry deletes all pending repeats before
										// queuing its own, so only the latest trigger's repeats
										// survive.
										cmd2.CommandText = "DELETE * FROM ripschedule";
										cmd2.ExecuteNonQuery();

										// Queues rip - 1 repeats, each sep minutes apart from now:
										// rip = 3 and sep = 10 insert rows for now + 20 and now +
										// 10 minutes. A rip of 1 or less queues none.
										for (int rp = int.Parse(rip); rp > 1; rp--)
										{
											DateTime dto = DateTime.Now.AddMinutes( (rp-1)*int.Parse(sep));
											cmdstr = "INSERT INTO ripschedule ([dataora], [messaggio], [ipstream], [portstream], [zona]) VALUES (?, ?, ?, ?, ?)";
										
											cmd2.CommandText = cmdstr;
											cmd2.Parameters.Clear();
											// Written in the same text format that the repeat
											// lookup at the top of this method builds.
											cmd2.Parameters.AddWithValue("@dataora", dto.ToShortDateString() + " " + dto.ToShortTimeString() + ":00");
											cmd2.Parameters.AddWithValue("@messaggio", messaggio);
											cmd2.Parameters.AddWithValue("@ipstream", ip);
											cmd2.Parameters.AddWithValue("@portstream", port);
											cmd2.Parameters.AddWithValue("@zona", zona);
											cmd2.ExecuteNonQuery();
										}

										conn2.Close();
										// Leaves the loop, so at most one schedule row fires per
										// tick: the first match in reader order.
										break;
									}
								} 
								conn2.Close();
							}
						}
						else
						{
							timer3.Enabled = false;
							MessageBox.Show("Il messaggio <" + messaggio + "> non esiste, verificare la configurazione", "Scheduling", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
			conn.Close();
		}

		/// <summary>
		/// Fills the details from dev at the focused row's index, relying on the list order
		/// matching dev as built by the scan; it also sets camAddr, which play buttons are enabled,
		/// btnChange and the relay button colours.
		/// </summary>
		private void listDispositivi_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listDispositivi.SelectedItems.Count > 0)
			{
				this.groupInfo.Visible = true;

				int i = listDispositivi.FocusedItem.Index;

				for (int k=0; k < listDispositivi.Items.Count; k++) 
				{
					listDispositivi.Items[k].BackColor = Color.White;
				}
				listDispositivi.FocusedItem.BackColor = Color.LightSteelBlue;

				lblNome.Text = dev.ElementAt(i).nome.Trim() + " - v." + dev.ElementAt(i).ver;
				lblSN.Text = dev.ElementAt(i).sn.Trim() + " / " + dev.ElementAt(i).mac;
				lblAddr.Text = dev.ElementAt(i).ip.Trim() + " (" + dev.ElementAt(i).mask.Trim() + ")";

				// Stream details appear only when the device reported at least one active stream;
				// otherwise panel1 moves up next to label12 to take their place.
				if (dev.ElementAt(i).actstream > 0)
				{
					panel1.Top = 343;

					lblStream11.Text = dev.ElementAt(i).mcaddr11.Trim() + ":" + dev.ElementAt(i).mcport11.Trim() + " (" + dev.ElementAt(i).actstream.ToString() + ")";

					if (buttonToolTip != null)
					{
						buttonToolTip.Dispose();
					}
					buttonToolTip = null;
				}
				else
				{
					panel1.Top = label12.Location.Y - 5;
				}

				// btnChange is shown only to administrators and only for devices whose MAC text
				// starts with this prefix; the MAC is kept in its Tag.
				if (dev.ElementAt(i).mac.StartsWith("40 A3 6B") && ((privilegi & (int)PrivilegiOperatore.administrator) == (int)PrivilegiOperatore.administrator))
				{
					btnChange.Visible = true;
					btnChange.Tag = dev.ElementAt(i).mac;
				}
				else
				{
					btnChange.Visible = false;
				}

				// Models whose name starts with one of these prefixes get all nine play buttons,
				// others the first six.
				if (
					(dev.ElementAt(i).nome.StartsWith("AD630S")) || 
					(dev.ElementAt(i).nome.StartsWith("AD640S")) || 
					(dev.ElementAt(i).nome.StartsWith("AD635S")) || 
					(dev.ElementAt(i).nome.StartsWith("AD630SAL")) || 
					(dev.ElementAt(i).nome.StartsWith("AA-600S")) || 
					(dev.ElementAt(i).nome.StartsWith("AD61xS")) || 
					(dev.ElementAt(i).nome.StartsWith("AA-64xS")) 
					) 
				{
					this.btnPlay1.Enabled = true;
					this.btnPlay2.Enabled = true;
					this.btnPlay3.Enabled = true;
					this.btnPlay4.Enabled = true;
					this.btnPlay5.Enabled = true;
					this.btnPlay6.Enabled = true;
					this.btnPlay7.Enabled = true;
					this.btnPlay8.Enabled = true;
					this.btnPlay9.Enabled = true;
				}
				else
				{
					this.btnPlay1.Enabled = true;
					this.btnPlay2.Enabled = true;
					this.btnPlay3.Enabled = true;
					this.btnPlay4.Enabled = true;
					this.btnPlay5.Enabled = true;
					this.btnPlay6.Enabled = true;
					this.btnPlay7.Enabled = false;
					this.btnPlay8.Enabled = false;
					this.btnPlay9.Enabled = false;
				}

				// Checked last, so for this model only button 1 stays enabled, overriding the
				// settings above.
				if (dev.ElementAt(i).nome.StartsWith("AD639SRV"))
				{
					this.btnPlay1.Enabled = true;
					this.btnPlay2.Enabled = false;
					this.btnPlay3.Enabled = false;
					this.btnPlay4.Enabled = false;
					this.btnPlay5.Enabled = false;
					this.btnPlay6.Enabled = false;
					this.btnPlay7.Enabled = false;
					this.btnPlay8.Enabled = false;
					this.btnPlay9.Enabled = false;
				}

				camAddr = dev.ElementAt(i).ip.Trim();

				// localAddr is the local address from the last scan reply, not the selected device's
				// address.
				toolTipMain.SetToolTip(btnTel, "Effettua una chiamata SIP verso " + localAddr);

				delImage = 500;

				if (frmWC != null)
				{
					frmWC.Hide();
				}

				label10.Text = "(...)";

				this.timRele1 = dev.ElementAt(i).timRele1;
				this.timRele2 = dev.ElementAt(i).timRele2;

				// A relay button turns green with white text when its timer value is positive and
				// returns to the visual style otherwise.
				if (timRele1 > 0) 
				{
					this.btnRele1.BackColor = Color.Green;
					this.btnRele1.UseVisualStyleBackColor = false;
					this.btnRele1.ForeColor = Color.White;
				}
				else 
				{
					this.btnRele1.ResetBackColor();
					this.btnRele1.UseVisualStyleBackColor = true;
					this.btnRele1.ForeColor = Color.Black;
				}
			
				if (timRele2 > 0) 
				{
					this.btnRele2.BackColor = Color.Green;
					this.btnRele2.UseVisualStyleBackColor = false;
					this.btnRele2.ForeColor = Color.White;
				}
				else 
				{
					this.btnRele2.ResetBackColor();
					this.btnRele2.UseVisualStyleBackColor = true;
					this.btnRele2.ForeColor = Color.Black;
				}
			}
			else
			{
				// With no selection the details are hidden and camAddr is cleared.
				this.groupInfo.Visible = false;
				camAddr = "";
				this.delImage = 500;
			}
		}	

		private void lblAddr_Click(object sender, EventArgs e)
		{
			// The label reads "ip (mask)", so the text before the first space is the IP; nothing
			// happens if it does not parse.
			string [] vars = lblAddr.Text.ToString().Split(new char[]{' '});

			IPAddress addr;
			if (IPAddress.TryParse(vars[0], out addr))
			{
				try
				{
					Process.Start("http://" + addr.ToString());
				}
				catch (System.ComponentModel.Win32Exception)
				{
					// If starting the URL directly throws Win32Exception, xdg-open is asked to
					// open it instead.
					Process.Start("xdg-open", "http://" + addr.ToString()); // Mono 6.8 no longer opens a URL itself
				}
			}
		}

		private void toolStripUtenti_Click(object sender, EventArgs e)
		{
			// privilegi is a bit set; every administrator bit must be present to open the users
			// dialog.
			if ((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator)
			{
				MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				frmUtenti f = new frmUtenti();
			
				f.ShowDialog();
			}
		}

		private void toolStripConfigura_Click(object sender, EventArgs e)
		{
			// Saved before the dialog so the status label is rewritten only when scheduling
			// differs afterwards.
			bool tmpscheduling = scheduling;

			if ((privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator)
			{
				MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				frmConf f = new frmConf();
				
				f.macAddr = this.currMacAddr;
				// localAddr is handed to the dialog and read back, so a value edited there
				// replaces the scan-derived address.
				f.ipstream = localAddr;
				f.ShowDialog(this);

				localAddr = f.ipstream;
				
				if (tmpscheduling != scheduling)
				{
					if (scheduling) 
					{
						this.lblScheduling.Text = "Scheduling: " + RM.GetString("attivo");
						this.lblScheduling.BackColor = Color.LightGreen;
					}
					else
					{
						this.lblScheduling.Text = "Scheduling: " + RM.GetString("disattivo");
						this.lblScheduling.BackColor = SystemColors.Control;
					}
				}

				this.toolStripPlay.ToolTipText = RM.GetString("attstream") + " (" + streamip + ":" + streamport.ToString() + ")";
				this.toolStripVideoC.Visible = false;
				this.toolStripAllarmi.Visible = f.iconaallarmi;
			}
		}

	}
}
