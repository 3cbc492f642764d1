using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmSchedule : Form
    {
        public int modo;
        public string[] zone = new string[16];
        public string giorno = "";
        public string ora = "";
        public string zona = "";
        public string messaggio = "";
        public string rip = "";
        public string sep = "";
        public frmSchedule()
        {
        }
    }
}
