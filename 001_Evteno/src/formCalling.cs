using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formCalling : Form
    {

        public formCalling()
        {
        }
    }
}
