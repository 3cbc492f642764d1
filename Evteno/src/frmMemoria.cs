/*
 * Manages sixteen audio memory slots. Each slot's audio is stored as memN.wav or memN.mp3 under
 * c:\evteno, and its description is kept in the memorie table of an Access database. Load gathers
 * the per-slot controls into parallel arrays, marks the slots that have files with their length,
 * and reads the descriptions. Every button handler takes its slot number from its own name,
 * highlights that slot, then records, plays, imports, exports or deletes. Recording and playback
 * disable all other slot buttons until they finish. Losing focus closes the form, unless
 * nonchiudere is set while a dialog is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Evteno
{
	public partial class frmMemoria : System.Windows.Forms.Form
	{
		/// <summary>
		/// Localized strings for the captions, the file dialog filter and the delete confirmation.
		/// </summary>
		ResourceManager RM = new ResourceManager("Evteno.local", typeof(frmMain).Assembly);
		/// <summary>
		/// True while a playback runs; clearing it makes the worker loop in btnPlay_Click stop and
		/// release the player.
		/// </summary>
		public bool inplay;

		public frmMemoria()
		{
			InitializeComponent();
		}

		private void frmMemoria_Deactivate(object sender, System.EventArgs e)
		{
			// Message boxes and file dialogs take focus from the form, so handlers set nonchiudere
			// around them; without this return, opening a dialog would close the form.
			if (nonchiudere)
				return;
			// Tells the playback worker not to Invoke EnableControls on a form that is being
			// disposed.
			closing = true;
			if (inplay)
			{
				inplay = false;
				// The worker polls every 100 ms, so this pause gives it time to see inplay cleared
				// and dispose the player.
				Thread.Sleep(200);
			}
			// A recording still running is stopped and its file closed, as its button does.
			if (recorder != null)
			{
				recorder.StopRecording();
				recorder.Dispose();
				recorder = null;
				writer.Close();
			}
			this.Hide();
			// All rows are deleted and sixteen are reinserted, numbered 1 to 16, but only when
			// some description changed since Load.
			if (descchange)
			{
				OleDbConnection myConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<database-password>");
				OleDbCommand myCmd = new OleDbCommand("DELETE * FROM memorie", myConn);
				myConn.Open();
				myCmd.ExecuteNonQuery();
				for (int n = 0; n < 16; n++)
				{
					myCmd = new OleDbCommand("INSERT INTO memorie (numero, descrizione) VALUES (?, ?)", myConn);
					myCmd.Parameters.AddWithValue("@numero", n + 1);
					myCmd.Parameters.AddWithValue("@descrizione", textDesc[n].Text);
					myCmd.ExecuteNonQuery();
				}
				myConn.Close();
			}
			// The form is disposed rather than kept, so each showing needs a new frmMemoria.
			this.Dispose();
		}

		// Variables
		private System.Windows.Forms.Button[] btnRec, btnPlay, btnSfoglia, btnSalva, btnCancella;
		/// <summary>
		/// Filled in Load with index N-1 holding slot N's control; every handler indexes these
		/// arrays, so they must not be used before Load runs.
		/// </summary>
		private System.Windows.Forms.TextBox[] textDesc;
		private System.Windows.Forms.Label[] lblMem, lblTime, lblLen;
		/// <summary>
		/// Non-null only between the start and stop of a recording; writer receives its samples in
		/// temp.wav.
		/// </summary>
		private NAudio.Wave.WaveIn recorder;
		private NAudio.Wave.IWavePlayer player;
		private NAudio.Wave.WaveStream playerStream;
		private NAudio.Wave.BufferedWaveProvider bufferedWaveProvider;
		private NAudio.Wave.WaveFileWriter writer;
		/// <summary>
		/// Bytes written to temp.wav during the current recording, used to compute the displayed
		/// time.
		/// </summary>
		private long rectim;
		/// <summary>
		/// Zero-based slot being recorded, read by RecorderOnDataAvailable; the handlers below
		/// declare a local one-based nmem that hides this field.
		/// </summary>
		private int nmem;
		private bool descchange;
		private bool nonchiudere;
		private bool closing;

		public delegate void EnableControlsHandler();

		/// <summary>
		/// Toggles on the button's Tag: "-" means idle and starts recording, "R" means recording
		/// and stops it.
		/// </summary>
		private void btnRec_Click(object sender, System.EventArgs e)
		{
			Button b = (Button)sender;
			// The space pads one-digit names, so "btnRec7 " yields "7 " and "btnRec12 " yields
			// "12"; int.Parse accepts the trailing space.
			int n = int.Parse((b.Name + " ").Substring(6, 2));
			SelectDesc(n-1);
			nmem = n - 1;
			if (((string)b.Tag) == "R")
			{
				b.Image = Properties.Resources.rec_mem;
				b.Tag = "-";
				recorder.StopRecording();
				recorder.Dispose();
				recorder = null;
				writer.Close();
				writer.Dispose();
				for (int m = 0; m < 16; m++)
				{
					btnRec[m].Enabled = true;
					btnPlay[m].Enabled = true;
					btnSfoglia[m].Enabled = true;
					btnSalva[m].Enabled = true;
					btnCancella[m].Enabled = true;
				}
				// Both old files are removed because playback prefers the mp3, which would
				// otherwise hide the new wav.
				String fname;
				fname = "c:\\evteno\\mem" + n.ToString() + ".mp3";
				File.Delete(fname);
				fname = "c:\\evteno\\mem" + n.ToString() + ".wav";
				File.Delete(fname);
				File.Move("c:\\evteno\\temp.wav", fname);
				lblMem[n - 1].BackColor = Color.LightGreen;
				lblTime[nmem].Visible = false;
				textDesc[nmem].Visible = true;
				AudioFileReader wr = new AudioFileReader(fname);
				lblLen[n - 1].Visible = true;
				// Shown as mm:ss from the Minutes and Seconds components of the file's length.
				lblLen[n - 1].Text = string.Format("{0:d2}", wr.TotalTime.Minutes) + ":" + string.Format("{0:d2}", wr.TotalTime.Seconds);
				wr.Dispose();
			}
			else
			{
				b.Image = Properties.Resources.stop_mem;
				b.Tag = "R";
				if (recorder == null)
				{
					recorder = new WaveIn();
					recorder.BufferMilliseconds = 50;
					// 32000 samples per second, mono, 16-bit, which is 64000 bytes per second, the
					// divisor used in RecorderOnDataAvailable.
					recorder.WaveFormat = new NAudio.Wave.WaveFormat(32000, 1);
					recorder.DataAvailable += new EventHandler<NAudio.Wave.WaveInEventArgs>(RecorderOnDataAvailable);
					bufferedWaveProvider = new BufferedWaveProvider(recorder.WaveFormat);
					writer = new WaveFileWriter("c:\\evteno\\temp.wav", recorder.WaveFormat);
					recorder.StartRecording();
					rectim = 0;
					for (int m = 0; m < 16; m++)
					{
						btnRec[m].Enabled = false;
						btnPlay[m].Enabled = false;
						btnSfoglia[m].Enabled = false;
						btnSalva[m].Enabled = false;
						btnCancella[m].Enabled = false;
					}
					// Only this button stays enabled, so the user can stop the recording.
					b.Enabled = true;
					lblTime[nmem].Text = "00:00";
					lblTime[nmem].Visible = true;
					textDesc[nmem].Visible = false;
					b.Focus();
				}
			}
		}

		/// <summary>
		/// Appends each captured buffer to temp.wav and updates the slot's timer label.
		/// </summary>
		private void RecorderOnDataAvailable(object sender, NAudio.Wave.WaveInEventArgs waveInEventArgs)
		{
			writer.Write(waveInEventArgs.Buffer, 0, waveInEventArgs.BytesRecorded);
			rectim += waveInEventArgs.BytesRecorded;
			// Whole seconds, then the remainder in hundredths: for 96000 bytes, n = 1 and m =
			// 32000 / 640 = 50, shown as "01:50".
			long n = rectim / 64000;
			long m = rectim - (n * 64000);
			m = m / 640;
			lblTime[nmem].Text = string.Format("{0:d2}", n) + ":" + string.Format("{0:d2}", m);
		}

		private void frmMemoria_Load(object sender, System.EventArgs e)
		{
			btnRec = new System.Windows.Forms.Button[]{btnRec1, btnRec2, btnRec3, btnRec4, btnRec5, btnRec6, btnRec7, btnRec8, btnRec9, btnRec10, btnRec11, btnRec12, btnRec13, btnRec14, btnRec15, btnRec16};
			btnPlay = new System.Windows.Forms.Button[]{btnPlay1, btnPlay2, btnPlay3, btnPlay4, btnPlay5, btnPlay6, btnPlay7, btnPlay8, btnPlay9, btnPlay10, btnPlay11, btnPlay12, btnPlay13, btnPlay14, btnPlay15, btnPlay16};
			btnSfoglia = new System.Windows.Forms.Button[] { btnSfoglia1, btnSfoglia2, btnSfoglia3, btnSfoglia4, btnSfoglia5, btnSfoglia6, btnSfoglia7, btnSfoglia8, btnSfoglia9, btnSfoglia10, btnSfoglia11, btnSfoglia12, btnSfoglia13, btnSfoglia14, btnSfoglia15, btnSfoglia16 };
			btnSalva = new System.Windows.Forms.Button[]{btnSalva1, btnSalva2, btnSalva3, btnSalva4, btnSalva5, btnSalva6, btnSalva7, btnSalva8, btnSalva9, btnSalva10, btnSalva11, btnSalva12, btnSalva13, btnSalva14, btnSalva15, btnSalva16};
			btnCancella = new System.Windows.Forms.Button[]{btnCancella1, btnCancella2, btnCancella3, btnCancella4, btnCancella5, btnCancella6, btnCancella7, btnCancella8, btnCancella9, btnCancella10, btnCancella11, btnCancella12, btnCancella13, btnCancella14, btnCancella15, btnCancella16};
			lblMem = new System.Windows.Forms.Label[]{lblMem1, lblMem2, lblMem3, lblMem4, lblMem5, lblMem6, lblMem7, lblMem8, lblMem9, lblMem10, lblMem11, lblMem12, lblMem13, lblMem14, lblMem15, lblMem16};
			textDesc = new System.Windows.Forms.TextBox[] { textDesc1, textDesc2, textDesc3, textDesc4, textDesc5, textDesc6, textDesc7, textDesc8, textDesc9, textDesc10, textDesc11, textDesc12, textDesc13, textDesc14, textDesc15, textDesc16 };
			lblTime = new System.Windows.Forms.Label[]{lblTime1, lblTime2, lblTime3, lblTime4, lblTime5, lblTime6, lblTime7, lblTime8, lblTime9, lblTime10, lblTime11, lblTime12, lblTime13, lblTime14, lblTime15, lblTime16};
			lblLen = new System.Windows.Forms.Label[]{lblLen1, lblLen2, lblLen3, lblLen4, lblLen5, lblLen6, lblLen7, lblLen8, lblLen9, lblLen10, lblLen11, lblLen12, lblLen13, lblLen14, lblLen15, lblLen16};
			label8.Text = RM.GetString("memorie");
			label9.Text = RM.GetString("memoriedesc");
			// A slot counts as filled if either file exists; the wav is preferred for the length.
			// A read error leaves the label's colour and length unchanged.
			for (int i = 1; i < 17; i++)
			{
				String fname = "c:\\evteno\\mem" + i.ToString() + ".wav";
				String fmp3 = "c:\\evteno\\mem" + i.ToString() + ".mp3";
				if (File.Exists(fname) || File.Exists(fmp3))
					try
					{
						AudioFileReader wr;
						if (File.Exists(fname))
							wr = new AudioFileReader(fname);
						else
							wr = new AudioFileReader(fmp3);
						lblMem[i-1].BackColor = Color.LightGreen;
						lblLen[i-1].Text = string.Format("{0:d2}", wr.TotalTime.Minutes) + ":" + string.Format("{0:d2}", wr.TotalTime.Seconds);
						wr.Dispose();
					}
					catch { }
				else 
				{
					lblMem[i-1].BackColor = Color.LightGray;
					lblLen[i-1].Visible = false;
				}
			}

			// Rows whose numero is outside 1 to 16 are ignored; a later row for the same number
			// overwrites an earlier one.
			try 
			{
				OleDbConnection myConn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=<database-password>");
				OleDbCommand myCmd = new OleDbCommand("SELECT * FROM memorie", myConn);
				myConn.Open();
				OleDbDataReader myDataReader;
				myDataReader = myCmd.ExecuteReader();
				while (myDataReader.Read())
				{
					int nmemoria = myDataReader.GetInt32(myDataReader.GetOrdinal("numero"));
					if (nmemoria>0 && nmemoria<17)
						textDesc[nmemoria - 1].Text = myDataReader.GetValue(myDataReader.GetOrdinal("descrizione")).ToString();
				}
				myDataReader.Close();
				myConn.Close();
			}
			catch (Exception ex)
			{
				Console.Write(ex.Message);
				// Descriptions that could not be read are not offered for editing, so closing
				// does not rewrite them empty.
				for (int n = 0; n < 16; n++)
					textDesc[n].ReadOnly = true;
			}	
			// Filling the text boxes above fires TextChanged, so the flag is reset to mean only
			// user edits.
			descchange = false;
		}

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			Button b = (Button)sender;
			// "btnPlay" has seven characters; the digits follow, padded as in btnRec_Click.
			int nmem = int.Parse((b.Name + " ").Substring(7, 2));
			SelectDesc(nmem - 1);
			// The mp3 is tried first and the wav is the fallback; with neither file the click does
			// nothing.
			string fname = "c:\\evteno\\mem" + nmem.ToString () + ".mp3";
			if (!File.Exists(fname))
				fname = "c:\\evteno\\mem" + nmem.ToString () + ".wav";
			if (!File.Exists(fname))
				return;
			// While playing, only the playing button is enabled, so a second click on it stops
			// playback.
			if (inplay)
				{inplay = false; return;}
			player = new NAudio.Wave.WaveOut(WaveCallbackInfo.FunctionCallback());
			playerStream = CreateInputStream(fname);
			if (playerStream == null)
				return;
			player.Init(playerStream);
			player.Play();
			for (int m=0; m<16;m++)
			{
				btnRec[m].Enabled = false;
				btnPlay[m].Enabled = false;
				btnSfoglia[m].Enabled = false;
				btnSalva[m].Enabled = false;
				btnCancella[m].Enabled = false;
			}
			b.Enabled = true;
			inplay = true;
			b.Image = Properties.Resources.stop_mem;
			BackgroundWorker bw = new BackgroundWorker();
			bw.DoWork += new DoWorkEventHandler(
				delegate(object o, DoWorkEventArgs args)
				{
					// Waits until playback is stopped by the user, by the player, or by reaching
					// the end of the stream.
					while (inplay && player.PlaybackState == PlaybackState.Playing && playerStream.CurrentTime<playerStream.TotalTime)
						System.Threading.Thread.Sleep(100);
					player.Dispose();
					playerStream.Dispose();
					inplay = false;
					EnableControlsHandler handler = new EnableControlsHandler(EnableControls);
					// The worker runs off the UI thread, so re-enabling the buttons is marshalled
					// through Invoke.
					if (!closing)
						this.Invoke(handler);
				}
			);
			bw.RunWorkerAsync();
		}

		private NAudio.Wave.WaveStream CreateInputStream(string fname)
		{
			try
			{
				WaveChannel32 inputStream;
				// The reader is chosen by whether the path contains ".mp3"; WaveChannel32 wraps
				// either reader for the player.
				if (fname.ToLower().Contains(".mp3"))
					inputStream = new WaveChannel32(new Mp3FileReader(fname));
				else
					inputStream = new WaveChannel32(new WaveFileReader(fname));
				return inputStream;
			}
			catch (Exception)
			{
				// On error the user is warned and null is returned, which makes btnPlay_Click
				// return without playing.
				nonchiudere = true;
				MessageBox.Show("Errore sul file", "Play", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				nonchiudere = false;
				return null;
			}
		}

		public void EnableControls()
		{
			for (int m = 0; m < 16; m++)
			{
				btnRec[m].Enabled = true;
				btnPlay[m].Enabled = true;
				btnSfoglia[m].Enabled = true;
				btnSalva[m].Enabled = true;
				btnCancella[m].Enabled = true;
				// Also puts back the play image that btnPlay_Click replaced with the stop image.
				btnPlay[m].Image = Properties.Resources.play_mem;
			}
		}

		private void btnCancella_Click(object sender, System.EventArgs e)
		{
			Button b = (Button)sender;
			// "btnCancella" has eleven characters.
			int nmem = int.Parse((b.Name + " ").Substring(11, 2));
			SelectDesc(nmem - 1);
			// The wav is checked first, so when both files exist only the wav is deleted. With no
			// file, the description is cleared without asking.
			string fname = "c:\\evteno\\mem" + nmem.ToString() + ".wav";
			if (!File.Exists(fname))
			{
				fname = "c:\\evteno\\mem" + nmem.ToString() + ".mp3";
				if (!File.Exists(fname))
				{
					textDesc[nmem - 1].Text = "";
					return;
				}
			}
			nonchiudere = true;
			if (MessageBox.Show(RM.GetString("eliminaconf"), RM.GetString("elimina"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				File.Delete(fname);
				lblMem[nmem - 1].BackColor = Color.LightGray;
				textDesc[nmem - 1].Text = "";
				lblLen[nmem - 1].Visible = false;
			}
			nonchiudere = false;
		}

		private void btnSalva_Click(object sender, System.EventArgs e)
		{
			Button b = (Button)sender;
			// "btnSalva" has eight characters.
			int nmem = int.Parse((b.Name + " ").Substring(8, 2));
			SelectDesc(nmem - 1);
			string fname = "c:\\evteno\\mem" + nmem.ToString() +".wav";
			string fmp3 = "c:\\evteno\\mem" + nmem.ToString() + ".mp3";
			if (!File.Exists(fname) && !File.Exists(fmp3))
				return;
			saveFileDialog1.Filter = RM.GetString("faudiow");
			// The suggested name is the description, with ".mp3" added when an mp3 exists; the wav
			// is copied in preference when both exist, overwriting the target.
			saveFileDialog1.FileName = textDesc[nmem - 1].Text;
			if (File.Exists(fmp3))
				saveFileDialog1.FileName = textDesc[nmem - 1].Text + ".mp3";
			nonchiudere = true;
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (File.Exists(fname))
					File.Copy(fname, saveFileDialog1.FileName, true);
				else
					File.Copy(fmp3, saveFileDialog1.FileName, true);

			}
			nonchiudere = false;
		}

		private void btnSfoglia_Click(object sender, System.EventArgs e)
		{
			nonchiudere = true;
			openFileDialog1.Filter = RM.GetString("faudiow");
			openFileDialog1.FileName = "";
			openFileDialog1.AutoUpgradeEnabled = false;
			openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			Button b = (Button)sender;
			// "btnSfoglia" has ten characters.
			int nmem = int.Parse((b.Name + " ").Substring(10, 2));
			SelectDesc(nmem - 1);
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				String fname = "c:\\evteno\\mem" + nmem.ToString() + ".wav";
				// Both existing files are removed, then the chosen file is copied as .mp3 if its
				// path contains ".mp3", otherwise as .wav.
				File.Delete(fname);
				File.Delete("c:\\evteno\\mem" + nmem.ToString() + ".mp3");
				if (openFileDialog1.FileName.ToLower().Contains(".mp3"))
					fname = "c:\\evteno\\mem" + nmem.ToString() + ".mp3";
				File.Delete(fname);
				File.Copy(openFileDialog1.FileName, fname, true);

				lblMem[nmem - 1].BackColor = Color.LightGreen;
				if (textDesc[nmem - 1].Text.Equals(""))
				{
					// The title is the file name up to its first dot, capped at 30 characters to
					// match the text box MaxLength.
					string tit = openFileDialog1.SafeFileName;
					if (tit.Contains('.'))
						tit = tit.Substring(0, tit.IndexOf("."));
					if (tit.Length > 30)
						tit = tit.Substring(0, 30);
					textDesc[nmem - 1].Text = tit;
				}
				lblLen[nmem - 1].Visible = true;
				AudioFileReader wr = new AudioFileReader(fname);
				lblLen[nmem - 1].Text = string.Format("{0:d2}", wr.TotalTime.Minutes) + ":" + string.Format("{0:d2}", wr.TotalTime.Seconds);
				wr.Dispose();
			}
			nonchiudere = false;
		}

		private void textDesc_TextChanged(object sender, EventArgs e)
		{
			// Any change marks the descriptions for saving on close; the designer also wires
			// lblTime2 to this handler.
			descchange = true;
		}
		/// <summary>
		/// Takes a zero-based index and pinks that description box, resetting the other fifteen to
		/// white.
		/// </summary>
		private void SelectDesc(int n)
		{
			for (int m = 0; m < 16; m++)
				textDesc[m].BackColor = Color.White;
			textDesc[n].BackColor = Color.LightPink;
		}
	}
}
