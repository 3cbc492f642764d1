using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formLogin : Form
    {
        public string user = "";
        public string password = "";
        public formLogin(int modo)
        {
        }
    }
}
