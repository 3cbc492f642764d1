/*
 * Plays stored audio messages into a UDP multicast stream, steps through message sequences kept in
 * a Jet database, and runs a periodic housekeeping tick for phone-call state, relay countdowns,
 * the stream monitor and door pop-ups. It also fetches camera snapshots over HTTP.
 * SendScheduleFile decodes a file into fileSamples, fileRate and fileLength, opens udpSendStream
 * and starts recorderSk, whose DataAvailable events go to RecorderOnDataAvailable. timer3_Tick
 * reads one sequenze row per tick and calls SendScheduleFile for message rows. timer2_Tick acts
 * once Schedule is set and fileRate has dropped to 0: it tears the sender down and clears Schedule
 * unless a sequence is running. StartSequenza sets fileRate to 0 itself to end a running stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Drawing;
using System.Data.OleDb;
using System.Resources;
using System.Threading;
using NAudio.MediaFoundation;
using NAudio.Wave;
using Renci.SshNet;
using Evteno.Properties;

namespace Evteno
{	
	public partial class frmMain: Form
	{
    /// <summary>
    /// Does nothing when checkStream is true for the target address and port. Decoding and network
    /// failures reach the outer catch, which disables timer3, shows the reason and restores the
    /// scheduling label and stop button.
    /// </summary>
    private void SendScheduleFile(string faudio, string streamScheduleAddr, int streamSchedulePort)
    {
      if (checkStream(streamScheduleAddr, streamSchedulePort))
        return;
      try
      {
        bool isMp3 = false;
        int l;
        int fileRate;
        byte[] buffer;
        int channels;
        Mp3FileReader reader1 = null;
        WaveFileReader reader2 = null;
        // The decoder is chosen by an ordinal, case-sensitive substring test, so any path not
        // containing ".mp3" in lower case is opened with WaveFileReader.
        if (faudio.Contains(".mp3"))
        {
          isMp3 = true;
          reader1 = new Mp3FileReader(faudio);
          // l is the decoded PCM length in bytes in the reader's own format. The buffer gets that
          // size, which is also large enough for the smaller output of a downsample to mono.
          l = (int) reader1.Length;
          fileRate = reader1.WaveFormat.SampleRate;
          buffer = new byte[reader1.Length];
          channels = reader1.WaveFormat.Channels;
        }
        else
        {
          reader2 = new WaveFileReader(faudio);
          l = (int) reader2.Length;
          fileRate = reader2.WaveFormat.SampleRate;
          buffer = new byte[reader2.Length];
          channels = reader2.WaveFormat.Channels;
        }
        // Only 48000, 44100 and 22050 Hz input is resampled: the first two to 32000 Hz and 22050
        // to 16000 Hz, both as 16-bit mono. Any other rate is kept as decoded.
        if (fileRate == 48000 || fileRate == 44100 || fileRate == 22050)
        {
          if (fileRate == 44100 || fileRate == 48000)
          {
            WaveFormat waveFormat = new WaveFormat(32000, 16, 1);
            MediaFoundationResampler mediaFoundationResampler;
            if (isMp3)
              mediaFoundationResampler = new MediaFoundationResampler(reader1, waveFormat);
            else
              mediaFoundationResampler = new MediaFoundationResampler(reader2, waveFormat);
            // In NAudio, quality 60 is the top of the resampler's 1 to 60 range.
            mediaFoundationResampler.ResamplerQuality = 60;
            // A single Read fills the buffer, and fileLength holds the number of bytes written. It
            // is converted to samples a few lines below.
            this.fileLength = mediaFoundationResampler.Read(buffer, 0, l);
            mediaFoundationResampler.Dispose();
            this.fileRate = 32000;
            // The array gets 32000 extra samples, one second at 32 kHz, ahead of the audio. The
            // copy starts at byte 64000, which is 32000 shorts. Example: 3 s of audio is 192000
            // bytes, so 96000 samples plus 32000 give a fileLength of 128000.
            this.fileSamples = new short[this.fileLength / 2 + 32000];
            Buffer.SetByte(buffer, 0, 0);
            Buffer.BlockCopy(buffer, 0, this.fileSamples, 64000, this.fileLength);
            // Turns the byte count into a sample count and adds the one-second lead-in, matching
            // the array length.
            this.fileLength /= 2;
            this.fileLength += 32000;
          }
          if (fileRate == 22050)
          {
            WaveFormat waveFormat = new WaveFormat(16000, 16, 1);
            MediaFoundationResampler mediaFoundationResampler;
            if (isMp3)
              mediaFoundationResampler = new MediaFoundationResampler(reader1, waveFormat);
            else
              mediaFoundationResampler = new MediaFoundationResampler(reader2, waveFormat);
            mediaFoundationResampler.ResamplerQuality = 60;
            this.fileLength = mediaFoundationResampler.Read(buffer, 0, l);
            mediaFoundationResampler.Dispose();
            this.fileRate = 16000;
            // Same layout at 16 kHz: a 16000-sample lead-in, with the audio copied from byte
            // 32000.
            this.fileSamples = new short[this.fileLength / 2 + 16000];
            Buffer.SetByte(buffer, 0, 0);
            Buffer.BlockCopy(buffer, 0, this.fileSamples, 32000, this.fileLength - 10);
            this.fileLength /= 2;
            this.fileLength += 16000;
          }
        }
        else
        {
          // Unresampled audio keeps its native rate. A lead-in of fileRate samples is placed
          // first, with the copy starting at byte fileRate * 2, and fileLength covers the whole
          // array.
          this.fileRate = fileRate;
          int offset;
          if (isMp3)
            offset = reader1.Read(buffer, 0, buffer.Length);
          else
            offset = reader2.Read(buffer, 0, buffer.Length);
          this.fileSamples = new short[offset / 2 + this.fileRate];
          Buffer.BlockCopy(buffer, 0, this.fileSamples, this.fileRate * 2, offset);
          this.fileLength = this.fileSamples.Length;
          // Stereo is mixed down in place. Each interleaved pair (index, index+1) is averaged into
          // slot index/2, so writes never pass the read position. For example, the pair at 10 and
          // 11 lands in slot 5. The length is then halved.
          if (channels == 2)
          {
            for (int index = 0; index + 1 < this.fileSamples.Length; index += 2)
            {
              int left = this.fileSamples[index];
              int right = this.fileSamples[index + 1];
              this.fileSamples[index / 2] = (short) ((left + right) / 2);
            }
            this.fileLength /= 2;
          }
        }
        // Only one reader was created, and it is disposed here in both the resampled and native
        // paths.
        if (isMp3)
          reader1.Dispose();
        else
          reader2.Dispose();
        // Playback always restarts from the first sample, which is the start of the silent
        // lead-in.
        this.filePos = 0;
        // Only 8000, 16000, 24000, 32000 and 48000 Hz continue to streaming. For example, an 11025
        // Hz file is decoded but nothing is started, and fileSamples keeps the decoded data.
        if (this.fileRate != 8000 && this.fileRate != 16000 && (this.fileRate != 24000 && this.fileRate != 32000) && this.fileRate != 48000)
          return;
        // A running live stream shares udpSendStream, so its recorder is stopped and the socket is
        // closed before the scheduled message takes over.
        if (this.Streaming && this.recorder != null)
        {
          this.recorder.StopRecording();
          this.recorder.Dispose();
          this.recorder = null;
          this.udpSendStream.Client.Dispose();
          this.udpSendStream.Client.Close();
          this.udpSendStream.Close();
        }
        if (this.recorderSk != null)
        {
          this.recorderSk.StopRecording();
          this.recorderSk.Dispose();
          this.recorderSk = null;
        }
        // A new WaveIn with 50 ms buffers is created on every call. Its DataAvailable events call
        // RecorderOnDataAvailable once recording starts below.
        this.recorderSk = new WaveIn();
        this.recorderSk.BufferMilliseconds = 50;
        this.recorderSk.DataAvailable += new EventHandler<WaveInEventArgs>(this.RecorderOnDataAvailable);
        // The provider takes the format recorderSk has at this moment, before the fileRate format
        // is assigned further down.
        this.bufferedWaveProvider = new BufferedWaveProvider(this.recorderSk.WaveFormat);
        try
        {
          // Closes whatever sender the previous stream left, so the bind to port 9005 is attempted
          // on a fresh socket.
          if (this.udpSendStream != null && this.udpSendStream.Client != null)
          {
            this.udpSendStream.Client.Close();
            this.udpSendStream.Client.Dispose();
            this.udpSendStream.Close();
          }
          // The sender binds to localAddr on port 9005, so the multicast leaves through the
          // configured interface. The group is joined with a TTL of 5.
          IPEndPoint localEP = new IPEndPoint(IPAddress.Parse(localAddr), 9005);
          this.udpSendStream = new UdpClient();
          this.udpSendStream.Client.Bind(localEP);
          IPAddress address = IPAddress.Parse(streamScheduleAddr);
          this.udpSendStream.JoinMulticastGroup(address, 5);
          this.remoteepStream = new IPEndPoint(address, streamSchedulePort);
          // The packet sequence restarts at 0 for each message. Schedule marks scheduled playback
          // as active, and timer2_Tick checks it.
          this.sequence = 0;
          this.Schedule = true;
          // Capture is mono at the file's rate, so the recorder's buffers follow the timing of the
          // file being sent.
          this.recorderSk.WaveFormat = new WaveFormat(this.fileRate, 1);
          this.recorderSk.StartRecording();
          this.lblScheduling.BackColor = Color.OrangeRed;
          this.buttonStop.Visible = true;
        }
        catch (Exception ex)
        {
          // Undoes the recorder setup and rethrows, so the outer catch also disables timer3 and
          // reports the error.
          this.Schedule = false;
          this.recorderSk.StopRecording();
          this.recorderSk.Dispose();
          this.recorderSk = null;
          throw;
        }
      }
      catch (Exception ex)
      {
        // Also stops the sequence, because timer3 drives the sequence steps.
        this.timer3.Enabled = false;
        MessageBox.Show("Lo scheduling dei messaggi si è interrotto per il sequente motivo: " + ex.Message + " Verificare la configurazione", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.lblScheduling.BackColor = Color.LightGreen;
        this.buttonStop.Visible = false;
      }
    }

    /// <summary>
    /// Encodes one 16-bit PCM sample as G.711 A-law. Positive values use the sign/XOR mask 0xD5 and
    /// negative values use 0x55. segEnd holds the upper bound of each of the 8 segments. Example:
    /// 1000 falls in segment 2 (at most 1023), giving (2 &lt;&lt; 4) | ((1000 &gt;&gt; 5) &amp; 15)
    /// = 32 | 15 = 47, and 47 ^ 213 = 250.
    /// </summary>
    private byte pcm2a(short pcm_val)
    {
      int quantMask = 15;
      int segShift = 4;
      byte mask;
      byte seg = 8;
      short[] segEnd = new short[8]
      {
        255,
        511,
        1023,
        2047,
        4095,
        8191,
        16383,
        short.MaxValue
      };
      if (pcm_val >= 0)
      {
        mask = 213;
      }
      else
      {
        mask = 85;
        // -32768 has no positive short counterpart, so it is clamped before the sign is removed.
        if (pcm_val == -32768)
          pcm_val = -32767;
        pcm_val = (short) -pcm_val;
      }
      // Picks the first segment whose upper bound is at least the magnitude. The last bound is
      // short.MaxValue, so any non-negative short finds a segment.
      for (int index = 0; index < 8; ++index)
      {
        if (pcm_val <= segEnd[index])
        {
          seg = (byte) index;
          break;
        }
      }
      if (seg >= 8)
        return (byte) ((127 ^ mask) & byte.MaxValue);
      byte aval = (byte) (seg << segShift);
      // Segments 0 and 1 take bits 4 to 7 of the value directly, and higher segments shift by seg
      // + 3. Example: -100 uses mask 85; 100 is in segment 0, (100 >> 4) & 15 = 6, and 6 ^ 85 =
      // 83.
      if (seg < 2)
        aval |= (byte) ((pcm_val >> 4) & quantMask);
      else
        aval |= (byte) ((pcm_val >> seg + 3) & quantMask);
      return (byte) ((aval ^ mask) & byte.MaxValue);
    }

    /// <summary>
    /// The phone part is skipped while inTimer2 is set, because ShowDialog below keeps pumping
    /// messages and ticks would otherwise re-enter. It is also skipped when lpconn.dll is absent
    /// from the working directory.
    /// </summary>
    private void timer2_Tick(object sender, EventArgs e)
    {
      if (!inTimer2 && File.Exists("lpconn.dll"))
      {
        // A 200-character buffer that the linphone calls below fill with status text.
        StringBuilder status = new StringBuilder(200);
        if (!this.sipPbx.Equals("") && !this.sipUser.Equals(""))
        {
          // regstat is a countdown: registration is queried at 0 and the counter is set to 10. It
          // is decremented on the same tick, so the query repeats every 10 ticks.
          if (this.regstat == 0)
          {
            linphoneGeneric("status register", status);
            if (status.ToString().Contains("registered,"))
              this.toolStripStatusLabel3.Text = "    |      Registered";
            else
              this.toolStripStatusLabel3.Text = "    |      Not Registered";
            regstat = 10;
          }
        }
        else
          this.toolStripStatusLabel3.Text = "";
        if (this.regstat > 0)
          --this.regstat;
        // btnTel.Tag holds the current call state (IDLE, INCOMING, CONNECT, CALLING), and
        // sipstatus mirrors it. Each block reacts only when the status text implies a different
        // state, so it runs once per transition.
        linphoneStatusHook(status);
        if (status.ToString().Contains("offhook") && !this.btnTel.Tag.Equals("IDLE"))
        {
          Log.WriteLog("CALL ended");
          this.btnTel.Tag = "IDLE";
          this.btnTel.Image = Resources.tel_verde;
          this.hangup.Hide();
          this.calling.Hide();
          for (int index = 0; index < listDispositivi.Items.Count; ++index)
            listDispositivi.Items[index].BackColor = Color.White;
          this.sipstatus = "IDLE";
          // disrele holds a relay address. "100" and "200" are the same codes btnRele_Click sends
          // to switch relays 1 and 2 off. timReleConsole = 1 makes the next tick reset the console
          // button colours.
          if (!disrele.Equals(""))
          {
            string oki = "";
            this.timReleConsole = 1;
            this.StartClient("100", disrele, ref oki);
            this.StartClient("200", disrele, ref oki);
            disrele = "";
          }
          this.buttonTel1.BackColor = Color.LightGray;
          this.buttonTel2.BackColor = Color.LightGray;
          this.buttonTel3.BackColor = Color.LightGray;
          this.buttonTel4.BackColor = Color.LightGray;
        }
        if (status.ToString().Contains("Incoming call") && !this.btnTel.Tag.Equals("INCOMING"))
        {
          this.btnTel.Tag = "INCOMING";
          if (this.WindowState == FormWindowState.Minimized)
            this.WindowState = FormWindowState.Maximized;
          Button button = null;
          frmIncoming frmIncoming = new frmIncoming();
          // Everything after the first 18 characters of the status text is taken as the caller.
          frmIncoming.from = status.ToString().Substring(18);
          Log.WriteLog("INCOMING call - from: " + frmIncoming.from);
          // The caller is matched against "sip:<Tag>@" for each of the four console buttons. If
          // several match, the last one decides the button, while ShowDoor runs for each match.
          if (frmIncoming.from.Contains("sip:" + this.buttonTel1.Tag?.ToString() + "@"))
          {
            this.tabMain.SelectedIndex = 2;
            this.pictureConsole1.Tag = "v";
            button = this.buttonTel1;
            this.ShowDoor(0);
          }
          if (frmIncoming.from.Contains("sip:" + this.buttonTel2.Tag?.ToString() + "@"))
          {
            this.tabMain.SelectedIndex = 2;
            this.pictureConsole2.Tag = "v";
            button = this.buttonTel2;
            this.ShowDoor(1);
          }
          if (frmIncoming.from.Contains("sip:" + this.buttonTel3.Tag?.ToString() + "@"))
          {
            this.tabMain.SelectedIndex = 2;
            this.pictureConsole3.Tag = "v";
            button = this.buttonTel3;
            this.ShowDoor(2);
          }
          if (frmIncoming.from.Contains("sip:" + this.buttonTel4.Tag?.ToString() + "@"))
          {
            this.tabMain.SelectedIndex = 2;
            this.pictureConsole4.Tag = "v";
            button = this.buttonTel4;
            this.ShowDoor(3);
          }

          // Set for the whole modal dialog so nested ticks skip the phone handling.
          inTimer2 = true;
          frmIncoming.ShowDialog();
          this.pictureConsole1.Tag = "";
          this.pictureConsole2.Tag = "";
          this.pictureConsole3.Tag = "";
          this.pictureConsole4.Tag = "";
          inTimer2 = false;
          // A reply of "R" rejects the call. Any other reply answers it and marks the matched
          // console button red.
          if (frmIncoming.reply.Equals("R"))
          {
            Log.WriteLog("NO ANSWER");
            linphoneTerminate(status);
          }
          else
          {
            if (button != null)
              button.BackColor = Color.Red;
            linphoneAnswer(status);
            this.hangup.user = this.curruser;
            this.hangup.Show();
          }
          frmIncoming.Dispose();
          this.sipstatus = "INCOMING";
        }
        // Either text moves the state to CONNECT once. Console buttons still Cyan turn Red.
        if (status.ToString().Contains("answered") || status.ToString().Contains("Call out"))
        {
          if (!this.btnTel.Tag.Equals("CONNECT"))
          {
            Log.WriteLog("CALL answered");
            this.btnTel.Tag = "CONNECT";
            this.btnTel.Image = Resources.tel_rosso;
            this.hangup.user = this.curruser;
            this.hangup.Show();
            this.calling.Hide();
            this.sipstatus = "CONNECT";
            if (this.buttonTel1.BackColor == Color.Cyan)
              this.buttonTel1.BackColor = Color.Red;
            if (this.buttonTel2.BackColor == Color.Cyan)
              this.buttonTel2.BackColor = Color.Red;
            if (this.buttonTel3.BackColor == Color.Cyan)
              this.buttonTel3.BackColor = Color.Red;
            if (this.buttonTel4.BackColor == Color.Cyan)
              this.buttonTel4.BackColor = Color.Red;
          }
        }
        // Both dialling and ringing map to CALLING and show the calling window.
        if ((status.ToString().Contains("dialing") || status.ToString().Contains("ringing")) && !this.btnTel.Tag.Equals("CALLING"))
        {
          this.btnTel.Tag = "CALLING";
          this.btnTel.Image = Resources.tel_azzurro;
          this.sipstatus = "CALLING";
          this.calling.Show();
        }
      }
      // fileRate 0 means the scheduled stream should end. The recorder and sender are released.
      // Schedule is cleared only outside a sequence, so a running sequence keeps its indication.
      // When Schedule has been cleared and Streaming is set, toolStripPlay_Click resumes the live
      // stream. Any exception in this cleanup is ignored.
      if (this.Schedule && this.fileRate == 0)
      {
        try
        {
          if (this.recorderSk != null)
          {
            this.recorderSk.StopRecording();
            this.recorderSk.Dispose();
            this.recorderSk = null;
          }
          if (this.udpSendStream.Client != null)
          {
            this.udpSendStream.Client.Dispose();
            this.udpSendStream.Client.Close();
            this.udpSendStream.Close();
          }
          if (!this.inSequenza)
          {
            this.Schedule = false;
            if (scheduling)
              this.lblScheduling.BackColor = Color.LightGreen;
            else
              this.lblScheduling.BackColor = Control.DefaultBackColor;
            this.buttonStop.Visible = false;
          }
          if (this.Streaming && !this.Schedule)
            this.toolStripPlay_Click(sender, e);
        }
        catch (Exception ex)
        {
        }
      }
      // Decrements each device's two relay countdowns, stopping at 0, and stores the element back
      // at its index.
      if (dev != null)
      {
        for (int index = 0; index < dev.Count; ++index)
        {
          TemaDevice device = dev.ElementAt(index);
          if (device.timRele1 > 0)
            --device.timRele1;
          if (device.timRele2 > 0)
            --device.timRele2;
          dev[index] = device;
        }
      }
      // timRele1 counts ticks since the relay was switched on. When it reaches 0, the button
      // returns to its normal look. Example: with trele1 = 5 the button stays green for 5 ticks.
      if (this.timRele1 > 0)
      {
        --this.timRele1;
        if (this.timRele1 == 0)
        {
          this.btnRele1.ResetBackColor();
          this.btnRele1.UseVisualStyleBackColor = true;
          this.btnRele1.ForeColor = Color.Black;
        }
      }
      if (this.timRele2 > 0)
      {
        --this.timRele2;
        if (this.timRele2 == 0)
        {
          this.btnRele2.ResetBackColor();
          this.btnRele2.UseVisualStyleBackColor = true;
          this.btnRele2.ForeColor = Color.Black;
        }
      }
      if (this.timReleConsole > 0)
      {
        --this.timReleConsole;
        if (this.timReleConsole == 0)
        {
          disrele = "";
          this.buttonRele1.BackColor = Color.LightGray;
          this.buttonRele2.BackColor = Color.LightGray;
          this.buttonRele3.BackColor = Color.LightGray;
          this.buttonRele4.BackColor = Color.LightGray;
          this.buttonLamp1.BackColor = Color.LightGray;
          this.buttonLamp2.BackColor = Color.LightGray;
          this.buttonLamp3.BackColor = Color.LightGray;
          this.buttonLamp4.BackColor = Color.LightGray;
        }
      }
      // An image flagged by delImage is cleared on the next tick, and the flag is always reset.
      if (this.delImage > 0)
        this.pictureBox1.Image = null;
      this.delImage = 0;
      if (dev != null && this.streamDev != null)
      {
        // Each stream's timer counts down. An entry at 0 is removed, and index is stepped back so
        // the element shifted into this slot is not skipped. monitorChange then triggers a grid
        // rebuild.
        for (int index = 0; index < this.streamDev.Count; ++index)
        {
          StreamDevice streamDevice = this.streamDev.ElementAt(index);
          if (streamDevice.timer > 0)
            --streamDevice.timer;
          this.streamDev[index] = streamDevice;
          if (streamDevice.timer == 0)
          {
            this.streamDev.RemoveAt(index--);
            Console.WriteLine("stop stream");
            Log.WriteLog("STOP stream - from: " + streamDevice.src + " to: " + streamDevice.dst + ":" + streamDevice.port + " (" + streamDevice.desc + streamDevice.codec + ")");
            this.monitorChange = true;
          }
        }
      }
      // The grid is rebuilt from scratch with source, destination/port and description plus codec.
      if (this.monitorChange)
      {
        this.dataGridMonitor.Rows.Clear();
        for (int index = 0; index < this.streamDev.Count; ++index)
        {
          StreamDevice streamDevice = this.streamDev.ElementAt(index);
          string[] cells = new string[3];
          cells[0] = streamDevice.src;
          cells[1] = streamDevice.dst + " / " + streamDevice.port;
          cells[2] = streamDevice.desc + streamDevice.codec;
          this.dataGridMonitor.Rows.Add(cells);
        }
        this.monitorChange = false;
      }
      // Door pop-ups are only checked when PopUp is enabled. Each of the four video sockets that
      // requests one shows its door.
      bool doorPopUp = false;
      for (int index = 0; index < 4 && this.PopUp; ++index)
      {
        if (this.videoSocket[index] != null && this.videoSocket[index].PopUp)
        {
          this.ShowDoor(index);
          doorPopUp = true;
        }
      }
      if (doorPopUp)
      {
        this.tabMain.SelectedIndex = 2;
        // Toggling TopMost forces the form in front of other windows without leaving it always on
        // top.
        this.TopMost = true;
        this.BringToFront();
        this.TopMost = false;
      }
      if (doorPopUp && this.WindowState == FormWindowState.Minimized)
      {
        this.WindowState = FormWindowState.Maximized;
        this.Tag = "M";
      }
      if (doorPopUp || this.WindowState != FormWindowState.Maximized || !this.Tag.ToString().Equals("M"))
        return;
      this.WindowState = FormWindowState.Minimized;
      this.Tag = "";
    }

    private void lblScheduling_Click(object sender, EventArgs e)
    {
      // Only acts while scheduled playback is active, and asks for confirmation first.
      if (!this.Schedule)
        return;
      if (MessageBox.Show("Confermi l'arresto dello stream in corso?", "Stop", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        this.inSequenza = false;
        this.timer3.Enabled = false;
        // Ends the sequence, zeroes fileLength, clears the pause flag and deletes every row of
        // ripschedule.
        this.fileLength = 0;
        this.mettiInPausa = false;
        OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
        OleDbCommand oleDbCommand = new OleDbCommand("DELETE * FROM ripschedule", oleDbConnection);
        oleDbConnection.Open();
        oleDbCommand.ExecuteNonQuery();
        oleDbConnection.Close();
        this.buttonStop.Visible = false;
      }
    }

    private void btnRele_Click(object sender, EventArgs e)
    {
      // Allowed with the administrator privilege bit or bit 128. Anyone else gets a permission
      // message.
      if ((this.privilegi & (int)PrivilegiOperatore.administrator) != (int)PrivilegiOperatore.administrator && (this.privilegi & 128) != 128)
      {
        MessageBox.Show(this.RM.GetString("noperm"), this.RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        // The focused list item's index selects the device in dev, so the two lists must be in the
        // same order.
        int index = this.listDispositivi.FocusedItem.Index;
        string oki = "";
        TemaDevice device = dev.ElementAt(index);
        // The relay address is the first space-separated word of lblAddr.
        string[] addrParts = this.lblAddr.Text.ToString().Split(' ');
        // Commands are the relay number followed by a two-digit time. Example: trele1 = 5 gives
        // "105", while "100" switches relay 1 off.
        string cmdRele1 = "1" + string.Format("{0:d2}", trele1);
        string cmdRele2 = "2" + string.Format("{0:d2}", trele2);

        // Button.ToString() includes the button text, so the relay is chosen by whether the text
        // contains "1" or "2".
        if (sender.ToString().Contains("1"))
        {
          Log.WriteLog("ACTIVATED relay #1 on " + addrParts[0]);
          // Works as a toggle: with a countdown running, the relay is switched off and its timers
          // are zeroed. Otherwise it is switched on for trele1 ticks.
          if (this.timRele1 > 0)
          {
            this.StartClient("100", addrParts[0], ref oki);
            this.btnRele1.ResetBackColor();
            this.btnRele1.UseVisualStyleBackColor = true;
            this.btnRele1.ForeColor = Color.Black;
            this.timRele1 = 0;
            device.timRele1 = 0;
            dev[index] = device;
            return;
          }
          else
          {
            this.StartClient(cmdRele1, addrParts[0], ref oki);
            this.btnRele1.BackColor = Color.Green;
            this.btnRele1.UseVisualStyleBackColor = false;
            this.btnRele1.ForeColor = Color.White;
            this.timRele1 = trele1;
            device.timRele1 = trele1;
            dev[index] = device;
          }
        }
        // After relay 1 is switched on, control falls through to here, and the method returns
        // unless the text also contains "2".
        if (!sender.ToString().Contains("2"))
          return;
        Log.WriteLog("ACTIVATED relay #2 on " + addrParts[0]);
        if (this.timRele2 > 0)
        {
          this.StartClient("200", addrParts[0], ref oki);
          this.btnRele2.ResetBackColor();
          this.btnRele2.UseVisualStyleBackColor = true;
          this.btnRele2.ForeColor = Color.Black;
          this.timRele2 = 0;
          device.timRele2 = 0;
          dev[index] = device;
        }
        else
        {
          this.StartClient(cmdRele2, addrParts[0], ref oki);
          this.btnRele2.BackColor = Color.Green;
          this.btnRele2.UseVisualStyleBackColor = false;
          this.btnRele2.ForeColor = Color.White;
          this.timRele2 = trele2;
          device.timRele2 = trele2;
          dev[index] = device;
        }
      }
    }

    private void toolStripVideoC_Click(object sender, EventArgs e)
    {
      // Launches explorer.exe on videoConsolePath with the runas verb, which asks Windows for
      // elevation, in a hidden window.
      new Process()
      {
        StartInfo =
        {
          FileName = "explorer.exe",
          Arguments = videoConsolePath,
          UseShellExecute = true,
          Verb = "runas",
          WindowStyle = ProcessWindowStyle.Hidden
        }
      }.Start();
    }

    /// <summary>
    /// Fetches one snapshot from port 8080 of camAddr with a 1 s timeout and shows it in pb and in
    /// the webcam form if open. Data is read in 1000-byte chunks until Read returns 0. Once fewer
    /// than 1000 bytes of the 200000-byte buffer remain, Read throws. Every error is swallowed and
    /// the previous image stays.
    /// </summary>
    private static void ViewCam()
    {
      if (camAddr.Equals(""))
        return;
      WebResponse response = null;
      try
      {
        string requestUriString = "http://" + camAddr + ":8080/?action=snapshot";
        byte[] buffer = new byte[200000];
        HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(requestUriString);
        httpWebRequest.Timeout = 1000;
        response = httpWebRequest.GetResponse();
        Stream responseStream = response.GetResponseStream();
        int length = 0;
        while (true)
        {
          int read = responseStream.Read(buffer, length, 1000);
          if (read != 0)
            length += read;
          else
            break;
        }
        Bitmap image = (Bitmap) Image.FromStream(new MemoryStream(buffer, 0, length));
        pb.Image = image;
        if (frmWC != null)
          frmWC.pb.Image = image;
        response.Close();
      }
      catch (Exception ex)
      {
        if (response != null)
          response.Close();
      }
    }

    /// <summary>
    /// Same snapshot fetch for console door n. A null or empty address does nothing, and errors
    /// leave the old image.
    /// </summary>
    private static void ViewCamConsole(string addr, int n)
    {
      if (addr == null || addr.Equals(""))
        return;
      WebResponse response = null;
      try
      {
        string requestUriString = "http://" + addr + ":8080/?action=snapshot";
        byte[] buffer = new byte[200000];
        HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(requestUriString);
        httpWebRequest.Timeout = 1000;
        response = httpWebRequest.GetResponse();
        Stream responseStream = response.GetResponseStream();
        int length = 0;
        while (true)
        {
          int read = responseStream.Read(buffer, length, 1000);
          if (read != 0)
            length += read;
          else
            break;
        }
        Bitmap image = (Bitmap) Image.FromStream(new MemoryStream(buffer, 0, length));
        // Runs on the video console thread: the picture box is set on its own (UI) thread, unless
        // the door has been given another address meanwhile.
        ConsoleImage[n].BeginInvoke((MethodInvoker) (() => { if (addr.Equals(indirizzi[n])) ConsoleImage[n].Image = image; }));
        response.Close();
      }
      catch (Exception ex)
      {
        if (response != null)
          response.Close();
      }
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
      if (this.pictureBox1.Image == null)
        return;
      // A single webcam form is shared and created on first use. It is shown and focused on each
      // click.
      if (frmWC == null)
        frmWC = new frmWebCam();
      frmWC.user = this.curruser;
      frmWC.Show();
      frmWC.Focus();
    }

    /// <summary>
    /// Builds a bitmask of zones: bit 0 is always set, and each tasti row with both ip and port and
    /// numero below keyZone sets bit numero / 16. Example: rows 5 and 37 give 1 | 1 | 4 = 5.
    /// </summary>
    private int ContaConsole()
    {
      OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
      OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM tasti", oleDbConnection);
      oleDbConnection.Open();
      OleDbDataReader reader = oleDbCommand.ExecuteReader();
      int zones = 1;
      while (reader.Read())
      {
        int numero = reader.GetInt32(reader.GetOrdinal("numero"));
        if (!reader.GetValue(reader.GetOrdinal("ip")).ToString().Equals("") && !reader.GetValue(reader.GetOrdinal("port")).ToString().Equals(""))
        {
          int zona = numero / 16;
          if (numero < keyZone)
            zones |= (int) Math.Pow(2.0, zona);
        }
      }
      oleDbConnection.Close();
      return zones;
    }

    private void toolStripMemoria_Click(object sender, EventArgs e)
    {
      // The form is non-modal and placed just under the toolbar button.
      frmMemoria frmMemoria = new frmMemoria();
      Rectangle bounds = this.toolStripMemoria.Bounds;
      frmMemoria.Left = this.Left + bounds.X + 10;
      frmMemoria.Top = this.Top + bounds.Y + bounds.Height - 20;
      frmMemoria.Show();
    }

    /// <summary>
    /// Runs one step of the current sequence per tick, reading the row for (numeroSequenza,
    /// indiceSequenza). Pause rows set the interval to their length and advance. Finished rows
    /// advance, or jump to a random index, on a 100 ms interval. Message rows are sent, and their
    /// count is increased. A missing row loops or ends the sequence.
    /// </summary>
    private void timer3_Tick(object sender, EventArgs e)
    {
      Console.WriteLine("---->{0}", this.indiceSequenza);
      OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
      string cmdText = "SELECT * FROM sequenze WHERE sequenza=" + numeroSequenza.ToString() + " AND indice=" + this.indiceSequenza.ToString();
      OleDbCommand cmd = new OleDbCommand(cmdText, connection);
      connection.Open();
      OleDbDataReader reader = cmd.ExecuteReader();
      if (reader.Read())
      {
        string str = reader.GetValue(reader.GetOrdinal("messaggio")).ToString();
        int rip = reader.GetInt32(reader.GetOrdinal("rip"));
        int conteggio = reader.GetInt32(reader.GetOrdinal("conteggio"));
        this.pausaSequenza = reader.GetInt32(reader.GetOrdinal("pausa"));

        // "<P>" is a pause step. The timer stays enabled with an interval of pausa seconds, so the
        // next row is read when the pause ends.
        if (str.Equals("<P>"))
        {
          this.timer3.Interval = this.pausaSequenza * 1000;
          // Records the start of the pause as a TimeSpan since the Unix epoch.
          this.startTimer3 = DateTime.UtcNow - new DateTime(1970, 1, 1);
          ++this.indiceSequenza;
          this.sequenzaInPausa = true;
        }
        else if (conteggio >= rip)
        {
          ++this.indiceSequenza;
          if (this.sequenzaRandom)
            this.indiceSequenza = this.GeneraIndiceRandom(numeroSequenza, this.indiceSequenza);
          this.timer3.Interval = 100;
          connection.Close();
          return;
        }
        else
        {
          // The index is not advanced, so the same row plays again until its count reaches rip.
          // SendScheduleFile handles its own errors, so the count increases even when playback did
          // not start.
          this.SendScheduleFile(str, this.ipSequenza, int.Parse(this.portSequenza));
          this.timer3.Enabled = false;
          reader.Close();
          cmdText = "UPDATE sequenze SET conteggio=" + (conteggio + 1).ToString() + " WHERE sequenza=" + numeroSequenza.ToString() + " AND indice=" + this.indiceSequenza.ToString();
          cmd.CommandText = cmdText;
          cmd.ExecuteNonQuery();
        }
      }
      else
      {
        // Past the last row, a looping sequence restarts at index 1 with every count reset.
        // Otherwise the timer stops and the end message is shown once.
        if (this.sequenzaLoop)
        {
          this.indiceSequenza = 1;
          reader.Close();
          cmdText = "UPDATE sequenze SET conteggio=0 WHERE sequenza=" + numeroSequenza.ToString();
          cmd.CommandText = cmdText;
          cmd.ExecuteNonQuery();
          connection.Close();
          this.timer3.Interval = 100;
          return;
        }
        this.timer3.Enabled = false;
        this.inSequenza = false;
        this.lblScheduling.BackColor = Color.LightGreen;
        if (this.messaggioSequenza)
        {
          MessageBox.Show(this.RM.GetString("seqfine"), this.RM.GetString("sequenza"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        this.messaggioSequenza = false;
      }
      connection.Close();
    }

    private void toolStripSequenza_Click(object sender, EventArgs e)
    {
      frmLanciaSequenza frmLanciaSequenza = new frmLanciaSequenza(this);
      // When something is already running, the dialog is told which sequence and step are active.
      if (this.Schedule || this.inSequenza)
      {
        frmLanciaSequenza.inEsecuzione = true;
        frmLanciaSequenza.numeroSequenza = numeroSequenza;
        frmLanciaSequenza.indiceSequenza = this.indiceSequenza;
      }
      frmLanciaSequenza.ShowDialog(this);
      // Any sequence number other than -1 starts that sequence on the chosen zone. A zone of -2
      // separately stops the current one and clears ripschedule.
      if (frmLanciaSequenza.numeroSequenza != -1)
      {
        this.messaggioSequenza = true;
        this.sequenzaInPausa = false;
        this.StartSequenza(frmLanciaSequenza.numeroSequenza, frmLanciaSequenza.numeroZona, true);
      }
      if (frmLanciaSequenza.numeroZona == -2)
      {
        this.inSequenza = false;
        this.timer3.Enabled = false;
        this.fileLength = 0;
        this.mettiInPausa = false;
        OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
        OleDbCommand oleDbCommand = new OleDbCommand("DELETE * FROM ripschedule", oleDbConnection);
        oleDbConnection.Open();
        oleDbCommand.ExecuteNonQuery();
        oleDbConnection.Close();
      }
      frmLanciaSequenza.Close();
      this.Focus();
    }

    private void StartSequenza(int sequenza, int zona, bool interattivo)
    {
      // The index and sequence number are set before the zone check, so they change even if the
      // start is refused below.
      this.indiceSequenza = 1;
      numeroSequenza = sequenza;
      OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
      // The zone's multicast address and port come from the tasti row whose numero equals zona.
      // With no such row, nothing starts.
      OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM tasti WHERE numero=" + zona.ToString(), oleDbConnection);
      oleDbConnection.Open();
      OleDbDataReader reader = oleDbCommand.ExecuteReader();
      if (reader.Read())
      {
        this.ipSequenza = reader.GetValue(reader.GetOrdinal("ip")).ToString();
        this.portSequenza = reader.GetValue(reader.GetOrdinal("port")).ToString();
        // When checkStream is true for that address, the sequence is not started, and only
        // interactive callers get a message.
        if (checkStream(this.ipSequenza, int.Parse(this.portSequenza)))
        {
          if (interattivo)
          {
            MessageBox.Show(this.RM.GetString("alreadystream"), this.RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          oleDbConnection.Close();
          return;
        }
        else
        {
          // A running scheduled stream is stopped and fileRate set to 0 so timer2_Tick releases
          // it. The 1.5 s sleep blocks the UI thread before the first step.
          if (this.recorderSk != null)
          {
            this.recorderSk.StopRecording();
            this.fileRate = 0;
            Thread.Sleep(1500);
          }
          this.timer3.Interval = 100;
          this.timer3.Enabled = true;
          this.startTimer3 = DateTime.UtcNow - new DateTime(1970, 1, 1);
          this.inSequenza = true;
        }
      }
      oleDbConnection.Close();
    }

    /// <summary>
    /// Picks a random step between 1 and the highest indice of the sequence (1 if it has no rows).
    /// Every count in the sequence is reset so the chosen row can play again. A new Random is
    /// seeded from the clock on each call.
    /// </summary>
    private int GeneraIndiceRandom(int sequenza, int indice)
    {
      int indiceRandom = 1;
      OleDbConnection oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");
      string cmdText = "SELECT indice FROM sequenze WHERE sequenza=" + sequenza.ToString() + " ORDER BY indice DESC";
      OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
      oleDbConnection.Open();
      OleDbDataReader reader = oleDbCommand.ExecuteReader();
      if (reader.Read())
      {
        int maxIndice = reader.GetInt32(reader.GetOrdinal("indice"));
        indiceRandom = new Random().Next(1, maxIndice + 1);
        Console.WriteLine(indiceRandom.ToString());
      }
      reader.Close();
      cmdText = "UPDATE sequenze SET conteggio=0 WHERE sequenza=" + sequenza.ToString();
      oleDbCommand.CommandText = cmdText;
      oleDbCommand.ExecuteNonQuery();
      oleDbConnection.Close();
      return indiceRandom;
    }

    public int IndiceSequenza
    {
      get => this.indiceSequenza;
    }

    public int PausaSequenza
    {
      // Only pause steps set intervals of a second or more, so this reports the pause length in
      // seconds and 0 otherwise, for example 0 during the 100 ms stepping ticks.
      get => !this.timer3.Enabled || this.timer3.Interval < 1000 ? 0 : this.timer3.Interval / 1000;
    }
  }
}
