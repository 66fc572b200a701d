// The 1-byte Blowfish keys used here need Portable.BouncyCastle 1.8 (later versions refuse keys under 4 bytes).
extern alias PortableBC;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml;

using Licencas2016;

using PortableBC::Org.BouncyCastle.Crypto.Engines;
using PortableBC::Org.BouncyCastle.Security;

using PortableBC::Org.BouncyCastle.Crypto.Paddings;

using PortableBC::Org.BouncyCastle.Crypto.Parameters;

using PortableBC::Org.BouncyCastle.Crypto;

using PortableBC::Org.BouncyCastle.Utilities.Encoders;


namespace Licencas2016
{

    // classe principal com dados da license e componentes


    public class Licenca2016
    {
        #region Atributos

        /// <summary>
        /// Loads a license from an XML document whose data element holds a Base64,
        /// Blowfish-encrypted inner XML keyed by the text of the Id element. The decrypted fields
        /// fill this object, and the Aplicacoes node fills Apps with a tree of applications,
        /// contribuintes and IMEI entries. LoadBuffer must succeed before getApp, getAppContrib or
        /// ActualizaContagem can find anything, since Apps starts empty. ActualizaContagem then
        /// reads login markers from the sysobjects table of a SQL Server database and records
        /// online seats per contribuinte. Load errors are kept in m_lasterror and read through
        /// getLastError instead of being thrown.
        /// </summary>
        public string contribuinte = "";
        public string licId = "";
        public string licDescricao = "";
        public string licInfoAdd = "";
        public string dataCriacao = "";
        public string dataEmissao = "";
        public string cliCod = "";
        public string cliNome = "";
        public int cli_cal = 0;
        public string observacoes = "";
        public int licBloq = 0;
        public int licBloqDownload = 0;

        /// <summary>
        /// Filled only by LoadBuffer0, which appends without clearing, so a second successful load
        /// on the same object adds its applications after the first set.
        /// </summary>
        public List<Aplicacao2016> Apps = new List<Aplicacao2016>();
        /// <summary>
        /// Set as soon as the outer XML parses, before decryption, so it keeps the encrypted
        /// document even when a later step fails.
        /// </summary>
        string m_xmllic = "";
        /// <summary>
        /// Written only by the catch in LoadBuffer0 and never reset on success, so getLastError can
        /// still report an earlier failed load.
        /// </summary>
        Exception m_lasterror;

        #endregion

        #region Metodos publicos


        /// <summary>
        /// Compares case-insensitively but without trimming and returns the first match or null; a
        /// null appID throws NullReferenceException.
        /// </summary>
        public Aplicacao2016 getApp(string appID)
        {
            foreach (Aplicacao2016 a in this.Apps)
            {
                if (a.appID.ToLower().Equals(appID.ToLower()))
                    return a;
            }
            return null;
        }

        public Contribuinte2016 getAppContrib(string appID, string contrib)
        {
            foreach (Aplicacao2016 a in this.Apps)
            {
                if (a.appID.ToLower().Trim().Equals(appID.Trim().ToLower()))
                {
                    foreach (Contribuinte2016 c in a.contribs)
                    {
                        if (c.contribuinte.ToLower().Trim().Equals(contrib.Trim().ToLower()))
                            return c;
                        if (c.contribuinte.Trim().Length == 0 && a.todosContrib == 1)
                            return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Empty until a load has parsed the outer XML.
        /// </summary>
        public string getXMLLic()
        {
            return m_xmllic;
        }

        /// <summary>
        /// Message of the stored exception, or an empty string if no load has failed.
        /// </summary>
        public string getLastError()
        {
            if (m_lasterror != null)
                return m_lasterror.Message;
            else
                return "";
        }


        /// <summary>
        /// Carrega a license  através do XML gravado na DB
        /// </summary>
        /// <param name="buf">Texto XML </param>
        /// <param name="isfile">Indicação se e buffer e um ficheiro </param>
        /// <returns>False para erro</returns>
        public bool LoadBuffer(string buf, bool isfile)
        {
            // Both overloads only forward to LoadBuffer0; the one-argument form treats buf as XML
            // text.
            return LoadBuffer0(buf, isfile);
        }

        public bool LoadBuffer(string buf)
        {
            return LoadBuffer0(buf, false);
        }

        /// <summary>
        /// Any missing element makes SelectSingleNode return null and the next InnerText throws.
        /// The catch then returns false, but fields and Apps entries assigned before the failure
        /// keep their new values.
        /// </summary>
        private bool LoadBuffer0(string buf, bool isfile)
        {
            bool ok = false;
            XmlDocument s = new XmlDocument();
            try
            {
                // XmlDocument.Load treats buf as a path or URI; LoadXml parses buf itself.
                if (isfile)
                    s.Load(buf);
                else
                    s.LoadXml(buf);
                m_xmllic = s.InnerXml;

                // Obtém hash
                XmlNode node = s.SelectSingleNode("Licenca/Id");
                // This text is passed as the Blowfish key string, so the same Id value must have
                // been used to encrypt the data element.
                string docid_hash = node.InnerText;

                // obtém versão
                node = s.SelectSingleNode("Licenca/ver");
                // Convert.ToInt32 throws on non-numeric text, which fails the whole load; the
                // value is not used afterwards.
                int ver = Convert.ToInt32(node.InnerText);

                //Obtém encriptado
                node = s.SelectSingleNode("Licenca/data");
                string enc_data = node.InnerText;
                string dec_data0 = BlowfishDecrypt(enc_data, docid_hash);


                // necessário retirar os zeros no final
                string dec_data = dec_data0.Replace('\0', ' ');


                // Reuses s, replacing the outer document, so every later query runs against the
                // decrypted XML, whose root must be ELSIFLIC.
                s.LoadXml(dec_data);      //Carrega XML com todos os valores

                // Dados da licença
                node = s.SelectSingleNode("ELSIFLIC/licId");
                this.licId = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/licDescricao");
                this.licDescricao = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/licInfoAdd");
                this.licInfoAdd = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/dataCriacao");
                this.dataCriacao = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/dataEmissao");
                this.dataEmissao = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/contribuinte");
                this.contribuinte = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/cliCod");
                this.cliCod = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/cliNome");
                this.cliNome = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/cli_cal");
                // drint yields 0 for non-numeric text, so unlike ver these fields never fail the
                // load.
                this.cli_cal = MainMod.drint( node.InnerText );

                node = s.SelectSingleNode("ELSIFLIC/observacoes");
                this.observacoes = node.InnerText;

                node = s.SelectSingleNode("ELSIFLIC/licBloq");
                this.licBloq = MainMod.drint(node.InnerText);

                node = s.SelectSingleNode("ELSIFLIC/licBloqDownload");
                this.licBloqDownload = MainMod.drint( node.InnerText);

                // Dados das aplicacoes
                foreach (XmlNode childApp in s.SelectNodes("ELSIFLIC/Aplicacoes/Aplicacao"))
                {
                    Aplicacao2016 a = new Aplicacao2016();

                    // A missing attribute gives a null from Attributes[...], and reading Value
                    // then throws, failing the whole load.
                    a.appID = childApp.Attributes["appID"].Value.ToString();
                    a.appDesc = childApp.Attributes["appDesc"].Value.ToString();
                    a.todosContrib = MainMod.drint(childApp.Attributes["todosContrib"].Value.ToString());
                    a.todasDatas = MainMod.drint(childApp.Attributes["todasDatas"].Value.ToString());
                    a.todosPostos = MainMod.drint(childApp.Attributes["todosPostos"].Value.ToString());
                    a.maxContribs = MainMod.drint(childApp.Attributes["maxContribs"].Value.ToString());

                    foreach (XmlNode childContr in childApp.SelectNodes("Contribuintes/Contribuinte"))
                    {
                        Contribuinte2016 b = new Contribuinte2016();

                        b.contribuinte = childContr.Attributes["Numero"].Value.ToString();
                        b.designacao = childContr.Attributes["Designacao"].Value.ToString();
                        b.bolo = MainMod.drint(childContr.Attributes["Bolo"].Value.ToString());
                        b.iniContrato = childContr.Attributes["iniContrato"].Value.ToString();
                        b.fimContrato = childContr.Attributes["fimContrato"].Value.ToString();
                        b.numPostos = MainMod.drint(childContr.Attributes["numPostos"].Value.ToString());
                        b.margemDias = MainMod.drint(childContr.Attributes["margemDias"].Value.ToString());
                        b.trial = MainMod.drint(childContr.Attributes["trial"].Value.ToString());
                        b.expiracao = childContr.Attributes["expiracao"].Value.ToString();
                        b.versao = childContr.Attributes["versao"].Value.ToString();

                        // Added before its IMEIs are read; b is the same object, so the entries
                        // added below still appear in the list.
                        a.contribs.Add(b);


                        // tratar dos Imeis do dispositivo GPS

                        foreach (XmlNode childIMei in childContr.SelectNodes("Imeis/Imei"))
                        {
                            Imei2016 i = new Imei2016();
                            i.Imei = childIMei.Attributes["Numero"].Value.ToString();
                            b.imeis.Add(i);
                        }



                    }

                    this.Apps.Add(a);
                }

                ok = true;

            }
            catch (Exception e)
            {
                // The exception is kept for getLastError, and ok stays false.
                m_lasterror = e;
            }
            return ok;
        }


        /// <summary>
        /// Rebuilds seat counts from the connection given. It selects sysobjects names starting
        /// with #W2LIC and cuts them at fixed 1-based offsets: characters 7 to 12 give the app id,
        /// 13 to 27 a 15-character contribuinte, 28 to 41 a 14-digit login time and 42 on the
        /// machine name. Any exception is swallowed, leaving counts as far as they had been
        /// updated.
        /// </summary>
        public void ActualizaContagem(string strTempDBConnStr)
        {
            // tratar dos da tabela
            try
            {
                SqlConnection sqlC = new SqlConnection(strTempDBConnStr);
                sqlC.Open();

                // construir a lista de logins activos
                StringBuilder sblogins = new StringBuilder();
                sblogins.Append("Select substring(Name,7,6) as name,");
                sblogins.Append("substring(name,13,15) as Contrib,");
                sblogins.Append("substring(name,28,14) as LoginTime,");
                sblogins.Append("substring(name,42,50) as machinename from sysobjects ");
                sblogins.Append("Where Substring(name,1,6)='#W2LIC' ");

                SqlCommand cmd = new SqlCommand(sblogins.ToString(), sqlC);
                SqlDataReader dr = cmd.ExecuteReader();

                foreach (Aplicacao2016 app in this.Apps)
                {
                    foreach (Contribuinte2016 c in app.contribs)
                    {
                        // Counters and machine lists are reset before any row is read, so each
                        // call reflects only the current rows.
                        c.totalPostosOnline = 0;
                        c.machines.Clear();
                    }
                }

                while (dr.Read())
                {
                    string appID = dr["name"].ToString();
                    string con = dr["Contrib"].ToString();
                    string logint = dr["logintime"].ToString();
                    string machine = dr["machinename"].ToString();
                    foreach (Aplicacao2016 app in this.Apps)
                    {
                        if (app.appID.Trim().ToUpper().Equals(appID.Trim().ToUpper()))
                        {
                            foreach (Contribuinte2016 c in app.contribs)
                            {
                                // Zerar left-pads with zeros to the 15-character width of the
                                // Contrib slice, e.g. "12345" becomes "000000000012345" (15 - 5 =
                                // 10 zeros).
                                string cont = Zerar(c.contribuinte.Trim().ToUpper(), 15, "0");
                                if (cont.Equals(con.Trim().ToUpper()) || app.todosContrib == 1)
                                {
                                    c.totalPostosOnline += 1;
                                    MachineLogin2016 mac = new MachineLogin2016();
                                    // Underscores in the object name stand for spaces in the
                                    // machine name.
                                    mac.machinename = machine.Replace('_', ' ').Trim();
                                    // Offsets 0, 4, 6, 8, 10 and 12 split the 14 digits into year,
                                    // month, day, hour, minute and second; a short or non-numeric
                                    // value throws and ends the whole update.
                                    int ano = Convert.ToInt32(logint.Substring(0, 4));
                                    int mes = Convert.ToInt32(logint.Substring(4, 2));
                                    int dia = Convert.ToInt32(logint.Substring(6, 2));
                                    int hor = Convert.ToInt32(logint.Substring(8, 2));
                                    int min = Convert.ToInt32(logint.Substring(10, 2));
                                    int seg = Convert.ToInt32(logint.Substring(12, 2));
                                    DateTime dt = new DateTime(ano, mes, dia, hor, min, seg);
                                    // Long date and time strings follow the current culture,
                                    // joined by the literal " às ".
                                    mac.logintime = String.Format("{0} às {1}", dt.ToLongDateString(), dt.ToLongTimeString());
                                    c.machines.Add(mac);
                                    break;
                                }
                            }
                        }
                    }
                }
                dr.Close();
                dr.Dispose();
                sqlC.Close();
                sqlC.Dispose();

            }
            catch
            {
            }
        }



        /// <summary>
        /// Prepends chr (intComp - length) times through StringBuilder.Insert; strings already
        /// intComp or longer come back unchanged, not truncated.
        /// </summary>
        private string Zerar(string strZerar, int intComp, string chr)
        {
            StringBuilder strRetorno = new StringBuilder();
            if (strZerar.Length < intComp)
            {
                int repete = intComp - strZerar.Length;
                strRetorno.Insert(0, chr, repete);
                strRetorno.Append(strZerar);
            }
            else
                return strZerar;
            return strRetorno.ToString();

        }

        #endregion

        #region Algoritmo de Blowfish

        /// <summary>
        /// Key and output bytes use Encoding.Default, so the encrypting side must encode the key
        /// string the same way. The Base64 text is decoded and run through Blowfish on raw 8-byte
        /// blocks, and DoFinal strips the ISO 10126 padding. Data whose length is not a multiple of
        /// 8 or with bad padding makes DoFinal throw. outBytes is sized by GetOutputSize and can be
        /// longer than the plaintext; the unused tail stays zero and is removed by the loop below.
        /// </summary>
        public static string BlowfishDecrypt(string encvalue, string keyString)
        {
            ISO10126d2Padding pad = new ISO10126d2Padding();
            pad.Init(new SecureRandom());
            byte[] key = Encoding.Default.GetBytes(keyString);
            //Create a Blowfish Cipher
            BlowfishEngine cipher = new BlowfishEngine();
            //Create a Padding with an Initialized Cipher
            PaddedBufferedBlockCipher pcipher = new PaddedBufferedBlockCipher(cipher, pad);

            StringBuilder retLine = new StringBuilder();
            //Create the key
            KeyParameter keyParam = new KeyParameter(key);
            //Initialize the cipher for decryption
            pcipher.Init(false, keyParam);
            //Get bytes of data in Base64 format
            byte[] data = null;
            data = Base64.Decode(encvalue);

            //Get the size of the output array from our cipher
            byte[] outBytes = new byte[pcipher.GetOutputSize(data.Length)]; //Calculate the size
            //Process the bytes in the buffer to be decrypted
            int length = pcipher.ProcessBytes(data, 0, data.Length, outBytes, 0);
            //Perform the decryption on the final bit of data
            pcipher.DoFinal(outBytes, length);
            string result = Encoding.Default.GetString(outBytes);
            // retirar os caracteres ASCII vazios (nulos)
            for (int i = 0; i < result.Length; i++)
            {
                char ch = result.Substring(i, 1).ToCharArray()[0];
                // Every NUL character is dropped, including any that were inside the plaintext
                // itself.
                if (ch != (char)0)
                {
                    retLine.Append(ch);
                }
            }
            return retLine.ToString();
        }

        /// <summary>
        /// ISO 10126 padding fills with random bytes and ends with the pad length, so the same
        /// input gives different ciphertext on each call. Output is always a multiple of 8 bytes: 8
        /// input bytes gain a full extra block and become 16. Convert.ToBase64String uses the
        /// standard alphabet that Base64.Decode in BlowfishDecrypt reads.
        /// </summary>
        public static string BlowfishEncrypt(string value, string keyString)
        {
            byte[] key = Encoding.Default.GetBytes(keyString);
            //Create a padding
            ISO10126d2Padding pad = new ISO10126d2Padding();
            pad.Init(new SecureRandom());

            //Create a Blowfish Cipher
            BlowfishEngine cipher = new BlowfishEngine();

            //Create a Padding with an Initialized Cipher
            PaddedBufferedBlockCipher pcipher = new PaddedBufferedBlockCipher(cipher, pad);

            //Create the key
            KeyParameter keyParam = new KeyParameter(key);

            //Initialize the cipher for encryption
            pcipher.Init(true, keyParam);

            //Get bytes of data to be encrypted
            byte[] data = Encoding.Default.GetBytes(value);

            //Get the size of the output array from our cipher
            byte[] outBytes = new byte[pcipher.GetOutputSize(data.Length)]; //Calculate the size

            // Process the bytes in the buffer to be encrypted
            int length = pcipher.ProcessBytes(data, 0, data.Length, outBytes, 0);

            //Perform the encryption on the final bit of data
            try
            {
                pcipher.DoFinal(outBytes, length);
            }
            catch (CryptoException ex1)
            {
                throw ex1;
            }
            //Convert our ciphertext to a string in Base64 format and return it
            return Convert.ToBase64String(outBytes);
        }


        #endregion




    }


    public class Aplicacao2016
    {
        public string appID = "";
        public string appDesc = "";
        public int todosContrib = 0;
        public int todosPostos = 0;
        public int todasDatas = 0;
        public int maxContribs = 0;

        public List<Contribuinte2016> contribs = new List<Contribuinte2016>();

        /// <summary>
        /// Sums the counts set by ActualizaContagem; 0 if it has not run since load.
        /// </summary>
        public int getTotalPostosOnline()
        {
            int ret = 0;
            foreach (Contribuinte2016 c in contribs)
            {
                ret += c.totalPostosOnline;
            }
            return ret;
        }
    }


    /// <summary>
    /// One contribuinte under an application; contract dates and expiracao are kept as raw
    /// attribute text and never parsed here.
    /// </summary>
    public class Contribuinte2016
    {
        public string contribuinte = "";
        public string designacao = "";
        public string versao = "";
        public int bolo = 0;
        public int numPostos = 0;
        public string iniContrato = "";
        public string fimContrato = "";
        public string expiracao = "";
        public int margemDias = 0;
        public int trial = 0;

        public List<Imei2016> imeis = new List<Imei2016>();
        public List<MachineLogin2016> machines = new List<MachineLogin2016>();
        /// <summary>
        /// Increased together with machines in ActualizaContagem, so after a run it equals
        /// machines.Count.
        /// </summary>
        public int totalPostosOnline = 0;
    }

    /// <summary>
    /// One login row found by ActualizaContagem, with the time already formatted as text.
    /// </summary>
    public class MachineLogin2016
    {
        public String machinename;
        public String logintime;
    }

    /// <summary>
    /// One IMEI taken from the Numero attribute of an Imei element.
    /// </summary>
    public class Imei2016
    {
        public string Imei = "";
    }

    internal static class MainMod
    {
        //---------------------------------------------
        // Converte valor para inteiro (0 em caso de erro)
        //---------------------------------------------
        internal static Int32 drint(object value)
        {
            int retval = 0;
            try
            {
                // Int32.Parse accepts surrounding whitespace, so " 7 " gives 7, while "1.5",
                // overflow such as "3000000000", and a null value (whose ToString throws) all give
                // 0.
                retval = Int32.Parse(value.ToString());
            }
            catch (Exception)
            {
                retval = 0;
            }
            return retval;
        }

    }
}
