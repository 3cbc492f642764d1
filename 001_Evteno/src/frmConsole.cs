using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmConsole : Form
    {
        public string devaddr = "";
        public int offset = -1;
        public frmConsole(frmMain main)
        {
        }
    }
}
