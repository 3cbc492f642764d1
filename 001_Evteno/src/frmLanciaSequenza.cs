using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmLanciaSequenza : Form
    {
        public bool inEsecuzione;
        public int numeroSequenza = -1;
        public int indiceSequenza;
        public int numeroZona = -1;
        public frmLanciaSequenza(frmMain main)
        {
        }
    }
}
