/*
 * Plain serializable record of seven public string fields with no logic, so any parsing or
 * validation of their values must happen outside this class.
 */
using System;
using Renci.SshNet;
using System.Windows.Forms;

namespace Evteno
{
    /// <summary>
    /// Schedulazione della porzione pubblicitaria.
    /// </summary>

    [Serializable]
    public class Schedulazione
    {
        public string Giorno;
        public string Ora;
        public string Messaggio;
        public string Descrizione;
        public string Zona;
        public string Ripetizioni;
        public string Separazione;
    }

}
