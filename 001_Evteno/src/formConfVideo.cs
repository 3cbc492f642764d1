using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formConfVideo : Form
    {
        public string numero = "";
        public string descrizione = "";
        public string indirizzo = "";
        public string interno = "";
        public formConfVideo()
        {
        }
    }
}
