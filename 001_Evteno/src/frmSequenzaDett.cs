using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmSequenzaDett : Form
    {
        public string esito = "";
        public string messaggio = "";
        public string ripetizioni = "";
        public string pausa = "";
        public frmSequenzaDett()
        {
        }
    }
}
