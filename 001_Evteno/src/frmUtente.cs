using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmUtente : Form
    {
        public int modo;
        public string utente = "";
        public string descrizione = "";
        public string password = "";
        public frmUtente()
        {
        }
    }
}
