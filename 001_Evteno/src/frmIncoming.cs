using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmIncoming : Form
    {
        public string from = "";
        public string reply = "";
        public frmIncoming()
        {
        }
    }
}
