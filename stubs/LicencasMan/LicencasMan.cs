// Stand-in for LicencasMan, the parser of the licences older than 2016: the members the licence
// viewers read. Licences are checked by their maker's code, which is not here: this stand-in
// accepts no licence, so LoadBuffer always answers false and the licence stays empty.
using System.Collections.Generic;

namespace LicencasMan
{
    public class MachineLogin
    {
        public string logintime = "";
        public string machinename = "";
    }

    public class Aplicacao
    {
        public string Id = "";
        public string Descricao = "";
        public string Versao = "";
        public int Postos;
        public int PostosOnline;
        public List<MachineLogin> machines = new List<MachineLogin>();
    }

    public class Licenca
    {
        public string HaspId = "";
        public string NomeCabecalho = "";
        public string Contribuinte = "";
        public string Observacoes = "";
        public string VC = "";
        public List<Aplicacao> Aplicacoes = new List<Aplicacao>();

        // Counts the seats in use of the licensed applications; without a licence there are none.
        public void ActualizaContagem()
        {
            foreach (Aplicacao app in Aplicacoes)
            {
                app.PostosOnline = app.machines.Count;
            }
        }
    }

    public class Licenca_File
    {
        public Licenca Lic = new Licenca();

        public bool LoadBuffer(string lic, string tempdbConnStr)
        {
            Lic = new Licenca();
            return false;
        }

        public string strLic()
        {
            return "";
        }
    }
}
