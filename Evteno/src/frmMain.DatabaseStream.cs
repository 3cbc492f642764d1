/*
 * Updates the Jet database schema in place and streams audio as UDP multicast packets for this
 * form. upgradeDB runs a fixed series of CREATE TABLE and ALTER TABLE statements, each on its own
 * open and close of one shared connection, so a statement that fails because its table or column
 * already exists is passed over. Starting the stream in toolStripPlay_Click wires a loopback
 * capture to RecorderOnDataAvailable. That handler either resamples, downmixes and packetizes the
 * captured sound, or, while Schedule is set, packetizes fileSamples and uses the capture callback
 * only as a clock. The Sequenza methods steer that file playback through shared fields (filePos,
 * fileLength, pausaSequenza, timer3, mettiInPausa) and rows of the sequenze table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using NAudio;
using NAudio.Wave;
using NAudio.Wave.Compression;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using OleDb = System.Data.OleDb;


namespace Evteno
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Each step builds a new command on the shared connection, opens it, runs the command and
        /// closes it again. Close sits outside the try, so a failed step still leaves the
        /// connection closed and the next step can open it. CREATE TABLE gives a fresh database its
        /// tables, and the ALTER TABLE steps add columns that older files lack. On an up-to-date
        /// file most steps throw and are swallowed, so repeated runs add nothing new.
        /// </summary>
        private void upgradeDB()
        {
            OleDb.OleDbConnection cn0 = new OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            // Creates console with its full column set. A CREATE failure, such as the table
            // already existing, is only written to the console output. chimevol, wavfile and the
            // x/y columns are not in this list and come only from the ALTER steps below.
            OleDb.OleDbCommand cmd0 = new OleDb.OleDbCommand("CREATE TABLE console ( [user] TEXT(50) DEFAULT \"all\", [qualita] INTEGER, [chime] INTEGER, [boost] BIT, [fplay] BIT, [desc1] TEXT(50), [desc2] TEXT(50), [desc3] TEXT(50), [desc4] TEXT(50), [desc5] TEXT(50), [desc6] TEXT(50), [desc7] TEXT(50), [desc8] TEXT(50), [desc9] TEXT(50), [desc10] TEXT(50), [desc11] TEXT(50), [desc12] TEXT(50), [desc13] TEXT(50), [desc14] TEXT(50), [desc15] TEXT(50), [desc16] TEXT(50), [ip1] TEXT(50), [ip2] TEXT(50), [ip3] TEXT(50), [ip4] TEXT(50), [ip5] TEXT(50), [ip6] TEXT(50), [ip7] TEXT(50), [ip8] TEXT(50), [ip9] TEXT(50), [ip10] TEXT(50), [ip11] TEXT(50), [ip12] TEXT(50), [ip13] TEXT(50), [ip14] TEXT(50), [ip15] TEXT(50), [ip16] TEXT(50), [port1] TEXT(50), [port2] TEXT(50), [port3] TEXT(50), [port4] TEXT(50), [port5] TEXT(50), [port6] TEXT(50), [port7] TEXT(50), [port8] TEXT(50), [port9] TEXT(50), [port10] TEXT(50), [port11] TEXT(50), [port12] TEXT(50), [port13] TEXT(50), [port14] TEXT(50), [port15] TEXT(50), [port16] TEXT(50), [wavfile1] TEXT(250), [wavfile2] TEXT(250), [wavfile3] TEXT(250), [wavfile4] TEXT(250), [wavfile5] TEXT(250), [wavfile6] TEXT(250), [wavfile7] TEXT(250), [wavfile8] TEXT(250), [wavfile9] TEXT(250), [wavfile10] TEXT(250) )", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            // From here each ALTER adds a column or group that older files may lack. The empty
            // catch hides the error raised when the column is already there, whether it came from
            // the CREATE above or from an earlier run. Unlike wavfile1 to wavfile10, wavfile is
            // absent from the CREATE list, so a fresh table gets it only here.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD wavfile TEXT(250)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD qualita INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // chimevol is not in the CREATE list either, so every console table, new or old, gets
            // it from this step with a default of 0.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD chimevol INTEGER DEFAULT 0", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD chime INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD fplay BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD boost BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD wavfile1 TEXT(250), wavfile2 TEXT(250), wavfile3 TEXT(250), wavfile4 TEXT(250), wavfile5 TEXT(250), wavfile6 TEXT(250),wavfile7 TEXT(250), wavfile8 TEXT(250), wavfile9 TEXT(250),wavfile10 TEXT(250)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // Adds eight integer pairs, x1/y1 through x8/y8, which a fresh console table also
            // receives only from this step.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE console ADD x1 INTEGER, y1 INTEGER, x2 INTEGER, y2 INTEGER, x3 INTEGER, y3 INTEGER, x4 INTEGER, y4 INTEGER, x5 INTEGER, y5 INTEGER, x6 INTEGER, y6 INTEGER, x7 INTEGER, y7 INTEGER, x8 INTEGER, y8 INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // generale is never created in this method, so these steps expect it to exist already;
            // if it does not, each ALTER on it fails silently.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD ipstream TEXT(50)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD popup BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD autostart BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD videoconsole BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD videox1 BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD scheduling BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD videox INTEGER, videoy INTEGER, videow INTEGER, videoh INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD iconaallarmi BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE generale ADD hangupx INTEGER, hangupy INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // varie is created with four columns. The later ALTER adding adamdesc repeats one of
            // them and so only matters for files whose varie table lacks it.
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE varie ( [trele1] TEXT(2), [trele2] TEXT(2), [videoconsole] TEXT(255), [adamdesc] TEXT(50))", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            // The four seed rows, numero 1 to 4, sit in the same try as the CREATE, so they are
            // inserted only when the table is newly created. If CREATE throws because the table
            // exists, the inserts are skipped and existing rows are left alone.
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE videoconsole ( [numero] INTEGER, [descrizione] TEXT, [indirizzo] TEXT, [porta] INTEGER, [interno] TEXT, [trele1] INTEGER, [trele2] INTEGER)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
                cmd0.CommandText = "INSERT INTO videoconsole (numero) VALUES(1)";
                cmd0.ExecuteNonQuery();
                cmd0.CommandText = "INSERT INTO videoconsole (numero) VALUES(2)";
                cmd0.ExecuteNonQuery();
                cmd0.CommandText = "INSERT INTO videoconsole (numero) VALUES(3)";
                cmd0.ExecuteNonQuery();
                cmd0.CommandText = "INSERT INTO videoconsole (numero) VALUES(4)";
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE videoconsole ADD disrele BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE memorie ( [numero] INTEGER, [descrizione] TEXT(60))", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            // Sets descrizione on memorie to TEXT(60) for tables created with another size; any
            // error is ignored like the others.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE memorie ALTER COLUMN descrizione TEXT(60)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE varie ADD adamdesc TEXT(50)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // Adds pbx, sipuser and sippassword to varie in one statement.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE varie ADD pbx TEXT(150), sipuser TEXT(50), sippassword TEXT(50)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // microfono, like generale, is not created here and only gains columns.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE microfono ADD boost BIT", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE microfono ADD chime INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // Follows the videoconsole pattern: rows numero 0 through 1023 are added only when
            // tasti is newly created. Each insert is a separate statement, so a failure partway
            // keeps the rows already inserted. The rest are never retried, because CREATE fails on
            // every later run.
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE tasti ( [numero] INTEGER, [descrizione] TEXT(50), [ip] TEXT(50), [port] TEXT(50), [sip] TEXT(50) )", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
                for (int i = 0; i < 1024; i++)
                {
                    cmd0.CommandText = "INSERT INTO tasti (numero) VALUES(" + i.ToString() + ")";
                    cmd0.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE stream ( [streamip] TEXT(50), [streamport] INTEGER, [qualita] INTEGER)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE schedule ( [giorno] TEXT(15), [ora] TEXT(10), [messaggio] TEXT(250),  [descrizione] TEXT(250), [zona] INTEGER)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE schedule ADD rip INTEGER, sep INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // sip is already in the CREATE above, so this only reaches tasti tables created
            // without it.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE tasti ADD sip TEXT(50)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            // Same as the tasti step: qualita is only added to stream tables created without it.
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE stream ADD qualita INTEGER", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE ripschedule ( [dataora] TEXT(30), [messaggio] TEXT(250), [ipstream] TEXT(20), [portstream] TEXT(10))", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("ALTER TABLE ripschedule ADD zona TEXT(10)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE sequenze ( [sequenza] INTEGER, [indice] INTEGER, [descrizione] TEXT(50), [messaggio] TEXT(255), [rip] INTEGER, [pausa] INTEGER, [conteggio] INTEGER)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE pulsanti ( [pulsante] integer, [messaggio] TEXT, [descrizione] TEXT(50), [zona] text, [ripetizioni] integer)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            // history and rubrica get an autoincrement id so rows are numbered by the database.
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE history ( [id] autoincrement, [numero] TEXT(250))", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
            cmd0 = new OleDb.OleDbCommand("CREATE TABLE rubrica ( [id] autoincrement, [numero] TEXT(250), descrizione text)", cn0);
            try
            {
                cn0.Open();
                cmd0.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            cn0.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In stream mode (Schedule false) the captured bytes become 16-bit stereo, are resampled
        /// to streamSampling by resampleStream, averaged down to mono and split into packets. In
        /// schedule mode the captured bytes are ignored and fileSamples from filePos are sent
        /// instead, with the buffer size setting how much goes out per callback. Both paths share
        /// sequence and timestamp and end at the periodic identification packet.
        /// </summary>
        private void RecorderOnDataAvailable(object sender, WaveInEventArgs waveInEventArgs)
        {
            // While paused the callback returns at once: no packet goes out, and sequence,
            // timestamp and filePos stay put. ctsend does not count down either.
            if (mettiInPausa)
            {
                return;
            }

            // The two arrays are parallel: the position of the current rate in sampling picks the
            // sez byte written at bcu[1]. A rate not in the table leaves bcu[1] at 0 in the fresh
            // buffer, and 0 takes the linear path below.
            int[] sampling = { 8000, 16000, 24000, 32000, 44100 };
            byte[] sez = { 8, 97, 98, 99, 100 };

            int di = 0;
            if (Schedule == false)
            {
                System.Console.WriteLine("Recorder data available {0} {1} bytes from mic.", waveInEventArgs.BytesRecorded, waveInEventArgs.Buffer.Length);
                byte[] da = waveInEventArgs.Buffer;
                float[] fa;
                // i16 holds one 16-bit sample per 32-bit sample, so it needs half the recorded
                // bytes.
                byte[] i16 = new byte[waveInEventArgs.BytesRecorded / 2];
                // 32-bit samples are read as floats by copying the raw bytes into fa with
                // BlockCopy.
                if (recorder.WaveFormat.BitsPerSample == 32)
                {
                    fa = new float[waveInEventArgs.BytesRecorded / 4];
                    Buffer.BlockCopy(da, 0, fa, 0, waveInEventArgs.BytesRecorded);
                    for (int i = 0; i < (waveInEventArgs.BytesRecorded / 4); i++)
                    {
                        // Scales a float in -1..1 to 16-bit. A value at or beyond full scale is
                        // clipped to the 16-bit range.
                        short s = (short)Math.Max(-32768f, Math.Min(32767f, fa[i] * 32768));
                        // Stores each sample little-endian, low byte first; for example -2 becomes
                        // 0xFE then 0xFF.
                        i16[i * 2] = (byte)(s & 0xFF);
                        i16[i * 2 + 1] = (byte)((s >> 8) & 0xFF);
                    }
                    // For example, 3840 float bytes (960 samples) become 1920 bytes of 16-bit PCM
                    // in the converter's source buffer.
                    Buffer.BlockCopy(i16, 0, resampleStream.SourceBuffer, 0, waveInEventArgs.BytesRecorded / 2);
                }
                else
                {
                    // Non-float capture is copied unchanged, and all of it is offered to the
                    // converter.
                    Buffer.BlockCopy(da, 0, resampleStream.SourceBuffer, 0, waveInEventArgs.BytesRecorded);
                }
                int ba = 0;
                // Convert takes the count of valid source bytes, halved in the float case to match
                // i16. It returns ao, the number of converted bytes placed in DestBuffer.
                int ao = resampleStream.Convert(recorder.WaveFormat.BitsPerSample == 32 ? waveInEventArgs.BytesRecorded / 2 : waveInEventArgs.BytesRecorded, out ba);
                byte[] uba = new byte[ao / 2];

                int i18u = 0;
                // Walks DestBuffer one 4-byte stereo frame at a time and averages left and right
                // into one little-endian sample. The sum is formed as int, so it cannot overflow
                // before the divide; for example 30000 and 20000 give 25000.
                for (int ii = 0; ii < ao;)
                {
                    short s1 = BitConverter.ToInt16(resampleStream.DestBuffer, ii);
                    short s2 = BitConverter.ToInt16(resampleStream.DestBuffer, ii + 2);
                    short s = (short)((s1 + s2) / 2);
                    uba[i18u] = (byte)(s & 0xFF);
                    uba[i18u + 1] = (byte)((s >> 8) & 0xFF);
                    ii += 4;
                    i18u += 2;
                }
                // ao now counts the mono bytes in uba, half the stereo count; for example 640
                // stereo bytes become 320.
                ao /= 2;

                // 1500 bytes fits the largest packet built here: 12 header bytes plus 640 linear
                // samples of 2 bytes each, 1292 bytes.
                byte[] bcu = new byte[1500];
                int buffLen = ao;
                int code = 0;
                // buffLen counts mono bytes not yet sent, and code is the offset in uba of the
                // next packet's first byte. Each header is a 0x80 byte, the sez byte, a big-endian
                // 16-bit sequence, the big-endian 32-bit timestamp and four fixed bytes 1, 2, 3,
                // 4.
                while (buffLen > 0)
                {
                    bcu[0] = 0x80;
                    for (int k = 0; k < sampling.Length; k++)
                        if (sampling[k] == streamSampling)
                            bcu[1] = sez[k];
                    // Only the low 16 bits of sequence reach the packet, so on the wire it wraps
                    // after 65535.
                    bcu[2] = (byte)(sequence >> 8);
                    bcu[3] = (byte)(sequence & 0xFF);
                    sequence++;
                    bcu[4] = 0x80;
                    // The timestamp advances by the samples a packet carries: 640 linear samples,
                    // or 160 A-law ones at the sez[0] rate.
                    timestamp += (bcu[1] != sez[0]) ? 640 : 160;
                    bcu[4] = (byte)((timestamp >> 24) & 0xFF);
                    bcu[5] = (byte)((timestamp >> 16) & 0xFF);
                    bcu[6] = (byte)((timestamp >> 8) & 0xFF);
                    bcu[7] = (byte)((timestamp >> 0) & 0xFF);
                    bcu[8] = 1; bcu[9] = 2; bcu[10] = 3; bcu[11] = 4;

                    di = 0;
                    if (bcu[1] != sez[0])
                    {
                        // Linear path: copies up to 640 two-byte samples as they are, and stops
                        // early when buffLen runs out. For example, 320 mono bytes give one packet
                        // of 160 samples, 320 payload bytes, and 332 bytes sent.
                        int loop = 640;
                        for (int i = 0; i < loop && buffLen > 0; i++, buffLen -= 2)
                        {
                            bcu[12 + (i * 2) + 0] = uba[code + (i * 2) + 0];
                            bcu[12 + (i * 2) + 1] = uba[code + (i * 2) + 1];
                            di += 2;
                        }
                        // code advances by a full packet's worth, 1280 bytes, even after a short
                        // packet; the outer loop ends anyway because buffLen is then 0.
                        code += (loop * 2);
                    }
                    else
                    {
                        // Companded path: pcm2a turns each 16-bit sample from uba into one byte.
                        // So 160 samples give 160 payload bytes and a 172-byte packet, and 320
                        // mono bytes fill exactly one packet.
                        int loop = 160;
                        for (int i = 0; i < loop && buffLen > 0; i++, buffLen -= 2)
                        {
                            // Rebuilds the signed sample from its low and high bytes before
                            // companding.
                            short s = (short)(uba[code + (i * 2) + 0] + (uba[code + (i * 2) + 1] << 8));
                            bcu[12 + i] = pcm2a(s); di++;
                        }
                        code += (loop * 2);
                    }
                    // A packet with no samples is not sent. Adding 12 turns the payload size into
                    // the full packet length.
                    if (di > 0)
                    {
                        di += 12;
                        udpSendStream.Send(bcu, di, remoteepStream);
                    }
                }
            }
            else
            {
                // Schedule path: the captured data is never read. Buffer.Length, the whole buffer
                // size and not BytesRecorded, sets how many file samples go out, one sample per
                // two bytes. For example, 3840 gives 1920 samples in three packets of 640.
                int buffLen = waveInEventArgs.Buffer.Length;
                byte[] bcu = new byte[1500];
                int code = 0;
                while (buffLen > 0)
                {
                    bcu[0] = 0x80;
                    for (int k = 0; k < sampling.Length; k++)
                        if (sampling[k] == fileRate)
                            bcu[1] = sez[k];
                    // Same header layout as the stream path, with fileRate picking the sez byte;
                    // the timestamp here always steps by 640.
                    bcu[2] = (byte)(sequence >> 8);
                    bcu[3] = (byte)(sequence & 0xFF);
                    sequence++;
                    bcu[4] = 0x80;
                    timestamp += 640;
                    bcu[4] = (byte)((timestamp >> 24) & 0xFF);
                    bcu[5] = (byte)((timestamp >> 16) & 0xFF);
                    bcu[6] = (byte)((timestamp >> 8) & 0xFF);
                    bcu[7] = (byte)((timestamp >> 0) & 0xFF);
                    bcu[8] = 1; bcu[9] = 2; bcu[10] = 3; bcu[11] = 4;

                    int loop = 640;
                    di = 0;
                    for (int i = 0; i < loop && buffLen > 0; i++, buffLen -= 2)
                    {
                        // Running out of file ends the packet early; whatever was filled so far is
                        // still sent below.
                        if (filePos >= fileLength)
                        {
                            break;
                        }
                        // At 8000 Hz pcm2a compands each sample to one byte, and di-- followed by
                        // di += 2 nets one byte per sample instead of two. For example, 640
                        // samples give 640 payload bytes at 8000 Hz and 1280 at other rates.
                        if (fileRate != 8000)
                        {
                            bcu[12 + (i * 2) + 0] = (byte)(fileSamples[filePos] & 0xFF);
                            bcu[12 + (i * 2) + 1] = (byte)(fileSamples[filePos] >> 8);
                        }
                        else
                        {
                            bcu[12 + (i)] = pcm2a(fileSamples[filePos]);
                            di--;
                        }
                        filePos++;
                        di += 2;
                    }
                    if (di > 0)
                    {
                        di += 12;
                        udpSendStream.Send(bcu, di, remoteepStream);
                    }
                    code += (loop * 2);
                    // If a sequence reaches the end of the file, timer3 is armed for pausaSequenza
                    // seconds plus 100 ms (2 s gives 2100 ms). startTimer3 records the time since
                    // the Unix epoch as the start of that wait. Setting fileRate to 0 marks
                    // playback finished. Later callbacks still step sequence and timestamp once
                    // each but send nothing, and the fileRate != 0 test keeps timer3 from being
                    // re-armed.
                    if (filePos >= fileLength)
                    {
                        if (inSequenza && fileRate != 0)
                        {
                            timer3.Interval = (pausaSequenza * 1000) + 100;
                            timer3.Enabled = true;
                            startTimer3 = DateTime.UtcNow - new DateTime(1970, 1, 1);
                        }
                        fileRate = 0;
                        break;
                    }
                }
            }
            // ctsend counts down callbacks. Every 100 callbacks, an identification packet carrying
            // "EVTENO " plus adamdesc is sent in the payload.
            ctsend--;
            if (ctsend == 0)
            {
                ctsend = 100;

                // Identification header: 0x99 and 0xff as its first two bytes, zero sequence and
                // timestamp, and the same four fixed bytes. The payload is one byte per character
                // of the string, and a character above U+00FF makes Convert.ToByte throw.
                byte[] bcu = new byte[150];
                bcu[0] = 0x99;
                bcu[1] = 0xff; bcu[2] = 0; bcu[3] = 0;
                bcu[4] = 0x80;
                bcu[4] = 0;
                bcu[5] = 0;
                bcu[6] = 0;
                bcu[7] = 0;
                bcu[8] = 1; bcu[9] = 2; bcu[10] = 3; bcu[11] = 4;
                String s = "EVTENO " + adamdesc;
                for (int i = 0; i < s.Length; i++)
                {
                    bcu[12 + i] = Convert.ToByte(s.ElementAt(i));
                }
                bcu[12 + s.Length] = 0;

                // di still holds the length of this callback's last audio packet, or 0 when
                // nothing was sent, so identification only goes out on a callback that sent audio.
                // ctsend is already reset, so a skipped identification waits another 100
                // callbacks. The trailing 0 byte is not counted in the length sent.
                if (di > 0)
                {
                    udpSendStream.Send(bcu, 12 + s.Length, remoteepStream);
                }
            }
        }

        /// <summary>
        /// Skips forward in a running sequence. Unless the sequence is paused, the current item
        /// (numeroSequenza, indiceSequenza) gets conteggio 99999 in sequenze, and a database error
        /// there is not caught. Setting filePos to fileLength makes the next schedule-mode callback
        /// treat the file as finished. With pausaSequenza at 0, that callback arms timer3 for 100
        /// ms, and Interval is also set to 100 directly for a wait already running.
        /// </summary>
        public void SequenzaNext()
        {
            if (sequenzaInPausa == false)
            {
                OleDb.OleDbConnection cn0 = new OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
                String upd = "UPDATE sequenze SET conteggio=99999 WHERE sequenza=" + numeroSequenza.ToString() + " AND indice=" + indiceSequenza.ToString();
                OleDb.OleDbCommand ocmd = new OleDb.OleDbCommand(upd, cn0);
                cn0.Open();
                ocmd.ExecuteNonQuery();
                cn0.Close();
            }
            sequenzaInPausa = false;
            filePos = fileLength;
            pausaSequenza = 0;
            timer3.Interval = 100;
        }

        /// <summary>
        /// Steps back: the index drops by one when above 1, and by one more when the sequence was
        /// paused. For example, 3 unpaused becomes 2, 3 paused becomes 1, and 1 paused becomes 0.
        /// The resulting item's conteggio is reset to 0, then the current file is ended and the
        /// timer shortened as in SequenzaNext.
        /// </summary>
        public void SequenzaPrev()
        {
            if (indiceSequenza > 1)
            {
                indiceSequenza--;
            }
            if (sequenzaInPausa == true)
            {
                indiceSequenza--;
            }
            sequenzaInPausa = false;
            OleDb.OleDbConnection cn0 = new OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=c:\\evteno\\evteno.mdb;User ID=Admin;Jet OLEDB:Database Password=DB_PASSWORD");
            String upd = "UPDATE sequenze SET conteggio=0 WHERE sequenza=" + numeroSequenza.ToString() + " AND indice=" + indiceSequenza.ToString();
            OleDb.OleDbCommand ocmd = new OleDb.OleDbCommand(upd, cn0);
            cn0.Open();
            ocmd.ExecuteNonQuery();
            cn0.Close();
            filePos = fileLength;
            timer3.Interval = 100;
            pausaSequenza = 0;
        }

        /// <summary>
        /// Flips mettiInPausa, which RecorderOnDataAvailable checks first, and IsPause reports it.
        /// sequenzaInPausa is a separate flag and is not touched here.
        /// </summary>
        public void SequenzaPausa()
        {
            mettiInPausa = !mettiInPausa;
        }

        public Boolean IsPause()
        {
            return mettiInPausa;
        }

        /// <summary>
        /// SequenzaLoop and SequenzaRandom each flip a flag on every call, and IsLoop and IsRandom
        /// return its current value.
        /// </summary>
        public void SequenzaLoop()
        {
            sequenzaLoop = !sequenzaLoop;
        }

        public Boolean IsLoop()
        {
            return sequenzaLoop;
        }

        public void SequenzaRandom()
        {
            sequenzaRandom = !sequenzaRandom;
        }

        public Boolean IsRandom()
        {
            return sequenzaRandom;
        }

        /// <summary>
        /// Starts the stream when recorder is null and stops it otherwise, so the same button
        /// toggles. Before starting it checks, in order: address and port set, a license or demo
        /// key, stream or administrator privilege, and no scheduled playback running. The first
        /// failed check shows a message and returns.
        /// </summary>
        private void toolStripPlay_Click(object sender, EventArgs e)
        {
            if (streamip.Equals("") || streamport == 0)
            {
                MessageBox.Show("Prima di attivare lo stream occorre configurare porta e indirizzo", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!keyLic && !keyDemo)
            {
                MessageBox.Show(RM.GetString("noactive"), "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Each test needs every bit of the enum value present, so the operator passes with
            // either abilitaStream or administrator.
            if (((privilegi & (int)(PrivilegiOperatore.abilitaStream)) != (int)(PrivilegiOperatore.abilitaStream)) && ((privilegi & (int)(PrivilegiOperatore.administrator)) != (int)(PrivilegiOperatore.administrator)))
            {
                MessageBox.Show(RM.GetString("noperm"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (Schedule)
            {
                MessageBox.Show("E' già in corso l'emissione di un messaggio schedulato. Impossibile avviare lo stream", RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (recorder == null)
            {
                // If checkStream returns true for this address and port, the start is refused.
                if (checkStream(streamip, streamport))
                {
                    MessageBox.Show(RM.GetString("alreadystream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // WasapiLoopbackCapture records what the default output device plays. The handler
                // is attached before recording is started further down.
                recorder = new WasapiLoopbackCapture(); ;
                recorder.DataAvailable += RecorderOnDataAvailable;
                try
                {
                    // A failure to create the resampler ends the start with the stream error.
                    if (resampleStream != null)
                        resampleStream.Dispose();
                    // Converts from the capture rate to streamSampling, both 16-bit stereo; the
                    // downmix in RecorderOnDataAvailable relies on this stereo output. The
                    // previous converter is disposed only here, on the next start, because
                    // stopping keeps it.
                    resampleStream = new AcmStream(new WaveFormat(recorder.WaveFormat.SampleRate, 16, 2), new WaveFormat(streamSampling, 16, 2));
                }
                catch (Exception)
                {
                    resampleStream = null;
                    recorder.Dispose();
                    recorder = null;
                    MessageBox.Show(RM.GetString("errstream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                try
                {
                    DebugLog("stream: " + localAddr);
                    DebugLog("format: " + recorder.WaveFormat.SampleRate);
                    // Binds the sending socket to localAddr on the fixed local port 9005 and joins
                    // the multicast group with a time-to-live of 5. Packets are sent to
                    // streamip:streamport.
                    IPEndPoint localep = new IPEndPoint(IPAddress.Parse(localAddr), 9005);
                    udpSendStream = new UdpClient();
                    udpSendStream.Client.Bind(localep);
                    IPAddress multicastaddress = IPAddress.Parse(streamip);
                    udpSendStream.JoinMulticastGroup(multicastaddress, 5);
                    remoteepStream = new IPEndPoint(multicastaddress, streamport);
                    // sequence restarts at 0 for each stream, while timestamp keeps its last
                    // value.
                    sequence = 0;
                    DebugLog("start recording");
                    recorder.StartRecording();
                    toolStripPlay.Text = RM.GetString("stopstream");
                    toolStripPlay.ToolTipText = RM.GetString("stopstream") + " (" + streamip + ":" + streamport.ToString() + ")";
                    toolStripPlay.BackColor = Color.Lime;
                    Streaming = true;
                }
                catch (Exception ex)
                {
                    DebugLog("errore: " + ex.Message);
                    if (udpSendStream != null)
                        udpSendStream.Close();
                    recorder.StopRecording();
                    recorder.Dispose();
                    recorder = null;
                    // An error text containing HRESULT gets its own message, and other errors get
                    // the generic stream error.
                    if (ex.Message.Contains("HRESULT"))
                    {
                        MessageBox.Show("La periferica audio di default non supporta la funzione Playback & Capture", RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show(RM.GetString("errstream"), RM.GetString("attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                // Stop path: releases the capture and the socket and restores the button;
                // resampleStream stays until the next start.
                recorder.StopRecording();
                recorder.Dispose();
                recorder = null;
                udpSendStream.Client.Dispose();
                udpSendStream.Client.Close();
                udpSendStream.Close();
                toolStripPlay.Text = RM.GetString("attstream");
                toolStripPlay.ToolTipText = RM.GetString("attstream") + " (" + streamip + ":" + streamport.ToString() + ")";
                toolStripPlay.BackColor = Control.DefaultBackColor;
                Streaming = false;
            }
        }
    }
}
