using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Suprema;

namespace ZenlaDor
{
    /// <summary>
    /// Interface para expor os métodos dessa DLL para que o Cliente que vai usar possa consumir.
    /// Esse exemplo é uma DLL que expoem os métodos para uma aplicação Delphi ou Python
    /// </summary>
    [ComVisible(true)]
    [Guid("472C996A-B4C1-45E0-B524-B53DF195E09A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface icBioMini
    {
        //Todos as interfaces expostas tem que ter um ID único, começando em 1
        [DispId(1)]
        /// <summary>
        /// Captura o número de dedos informado e a cada captura do dedo ele extrai duas vezes o template (digital) e checa se ele é bom. Veja o parametro "FingersToEnroll"
        /// Cada template extraído em cada dedo é armazenado em um array do tipo byte que pode ser acessado usando a função "GetEnrollTemplates". Ele já é retornado em base64.
        /// Lembra que o Scan a cada dedo coletado extrai duas vezes, por isso que a função de GetEnrollTemplates retorna a string com o dobro dos templates que vc quer capturar.
        /// Exemplo: Você quer coletar 2 dedos. Na hora de verificar você vai ter que pedir os DOIS primeiros templates da coleção. (FingerIndex = 0) para pedir o primeiro dedo e (FingerIndex=2) para pedir o segundo dedo
        /// </summary>
        /// <param name="FingersToEnroll">Número de dedos que você quer coletar</param>
        /// <returns>Verdadeiro ou falso. Se falso, veja a mensagem do Erro usando a função "GetLastError"</returns>
        bool Enroll(int NumDedos);

        [DispId(2)]
        /// <summary>
        /// Função super completa onde você informa quantos dedos quer coletar, o Timeout que ele que ficar aberto aguardando o dedo, a qualidade da imagem (1="LOWest" ... 7="HIGHest") e a lateraldiradde da imagem capturada (10% ... 90%)
        /// </summary>
        /// <param name="FingersToEnroll">Número de dedos para coletar</param>
        /// <param name="Timeout">Tempo máximo de timeout do scanner</param>
        /// <param name="Security_1_7">Entre 1 (Lowest) e 7 (Highest)</param>
        /// <param name="Quality_10_90">Entre 10% e 90%</param>
        /// <returns></returns>
        bool Enroll(int NumDedos, int Timeout, int Security_1_7, int Quality_10_90);

        [DispId(3)]
        /// <summary>
        /// Essa função abre o scanner para capturar apenas a imagem de um dedo para extrair o template.
        /// É util para capturar um único dedo para verificar depois.
        /// </summary>
        /// <returns></returns>
        string Scan();

        [DispId(4)]
        /// <summary>
        /// Essa função recebe duas Strings em base64 como parametro e faz a comparação entre essas duas imagens.
        /// Ela retorna verdadeiro ou falso caso seja um MATCH
        /// </summary>
        /// <param name="base64Template1"></param>
        /// <param name="base64Template2"></param>
        /// <returns></returns>
        bool Verify(string base64Template1, string base64Template2);

        [DispId(5)]
        /// <summary>
        /// Essa função retorna o template capturado no lado de Enroll. Ele sempre estará no formato de base64.
        /// O Parametro FingerIndex diz qual template o usuário quer capturar.
        /// O template em si é 2x maior que o elemento, pois cada dedo tem duas extrações.
        /// Exemplo: Você quer coletar 2 dedos. Na hora de verificar você vai ter que pedir os DOIS primeiros templates da coleção. (FingerIndex = 0) para pedir o primeiro dedo e (FingerIndex=2) para pedir o segundo dedo
        /// </summary>
        /// <param name="fingerindex"></param>
        /// <returns></returns>
        string GetEnrollTemplates(int fingerindex);

        [DispId(6)]
        /// <summary>
        /// Essa função reseta o banco de dados usado no Jalridor_MatchOnHost. Esse banco de dados é usado para fazer a pesquisa da digital usando a função SearchTemplate e AddTemplate
        /// Sempre que iniciar o processo de pesquisa chama esse métodos para resetar o banco de templates antes
        /// </summary>
        void ResetTemplateStore();

        [DispId(7)]
        /// <summary>
        /// Adiciona o template na lista de templates para ser pesquisado usando o método "SearchTemplate". Ele usa a Key para saber qual o valor deve ser retornado caso encontre o template
        /// </summary>
        /// <param name="template">Template em formato de String para adicionar na base de dados. Precisa estar em base64</param>
        /// <param name="key">Chave para buscar posteriormente, como se fosse um retorno se o elemento for achado na busca</param>
        void AddTemplate(string template, string key);

        [DispId(8)]
        /// <summary>
        /// Faz a pesquisa do template informado nos templates guardados anteriormente com o método AddTemplate
        /// </summary>
        /// <param name="template">Elemento que deve ser buscado na base. Precisa estar em base64</param>
        /// <returns></returns>
        string SearchTemplate(string template);

        [DispId(9)]
        /// <summary>
        /// Essa função retorna o número de série do scanner. Por que usar isso? No caso do Suprema existe um controle para liberar o uso apenas para os scanners daquela determinada empresa.
        /// Os Scanners do Suprema tem um lock que libera apenas quando eles são cadastrados na Suprema para aquela empresa.
        /// Isso foi feito evitar o risco de pegarem o software da SDK e instalar em vários terminais clonando o scanner de outra empresa.
        /// Esse lock impede o uso a partir do momento que for inicializado o driver do Scanner
        /// </summary>
        /// <returns></returns>
        string ScannerSerialNumber();

        [DispId(10)]
        /// <summary>
        /// Essa função retorna o Erro em formato de String caso o método dê problema na execução anterior da função
        /// </summary>
        /// <returns></returns>
        string GetLastError();

        [DispId(11)]
        /// <summary>
        /// Essa função retorna o número de templates/tamanho que o Scanner retornou na função de ENROLL. Normalmente ele precisa retornar o número de Digitais X2.
        /// </summary>
        /// <returns></returns>
        int GetEnrollTemplatesCount();

        [DispId(12)]
        /// <summary>
        /// Essa função permite pegar um template específico caso precise usar o pull de guardar mais de um template na base de dados
        /// </summary>
        /// <param name="templateIndex">O indice do template que deve ser retornado</param>
        /// <returns></returns>
        string GetEnrollTemplates_BioMini(int templateIndex);
    }

    
    
    /// <summary>
    /// COM class behind icBioMini. Every device method first runs _ResetScan, so each call works on
    /// a freshly initialized driver and does not rely on the state left by an earlier call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(icBioMini_Events))]
    [ComVisible(true), Guid("6A729395-2547-460C-A677-785EFABAA859")]
    public class cBioMini : icBioMini
    {
        //Definição de variável da SDK do Suprema
        UFScannerManager m_ScanManager;
        UFScanner m_Scanner;

        //Tamanho do template da Suprema? máximo 384
        readonly int MAX_TEMPLATE_SIZE = 384;

        //Definição de templates suprema
        List<int> m_lista_templates_suprema_all_size = null;
        List<byte[]> m_lista_templates_suprema_all = null;
        List<string> m_lista_templates_suprema_all_keys = null;
        /// <summary>
        /// Each enrolled template is held padded to MAX_TEMPLATE_SIZE bytes, and GetEnrollTemplates
        /// depends on that fixed length.
        /// </summary>
        List<byte[]> m_lista_templates_suprema_enroll = null;
        List<byte[]> p_lista_templates_iso_enroll = null;
        string m_lastError = "";

        /// <summary>
        /// Passing null gives the scanner manager no synchronizing object, for callers that cannot
        /// marshal calls back to their own thread.
        /// </summary>
        public cBioMini()
        {
            //Inicializa dessa forma caso não tem nenhuma forma de chamar de fora do sync para INVOKEMETHOD do Delphi por exemplo caso não esteja usando os "async"
            m_ScanManager = new UFScannerManager(null);

        }
        /// <summary>
        /// The given ISynchronizeInvoke is handed to the scanner manager so it can route work
        /// through the caller's synchronizing object.
        /// </summary>
        public cBioMini(System.ComponentModel.ISynchronizeInvoke synInvoke)
        {
            //Vai usar esse jeito caso o Delphi quando seja chamado de um processo diferente no separado. Na prática não usa no objeto Delphi, mas é importante
            m_ScanManager = new UFScannerManager(synInvoke);

        }

        /*METODOS A SEREM EXPOSTOS */
        public string ScannerSerialNumber()
        {
            // This opens the driver and does not close it afterwards. The _ResetScan at the start
            // of the next public call closes it.
            _ResetScan();
            string m_serialnumber = "";
            if (m_Scanner != null)
            {
                m_serialnumber = m_Scanner.Serial;
            }

            return m_serialnumber;
        }

        /// <summary>
        /// Reseta os templates da busca
        /// </summary>
        public void ResetTemplateStore()
        {
            // All three lists are replaced at the same time so that their indexes stay aligned.
            m_lista_templates_suprema_all = new List<byte[]>();
            m_lista_templates_suprema_all_size = new List<int>();
            m_lista_templates_suprema_all_keys = new List<string>();
        }

        /// <summary>
        /// Adiciona um template
        /// </summary>
        /// <param name="template"></param>
        public void AddTemplate(string template, string key)
        {
            // This lets AddTemplate work without a prior ResetTemplateStore call.
            if (m_lista_templates_suprema_all == null)
            {
                m_lista_templates_suprema_all = new List<byte[]>();
                m_lista_templates_suprema_all_size = new List<int>();
                m_lista_templates_suprema_all_keys = new List<string>();
            }

            //Converte de base64 para byte[]
            byte[] temp = Convert.FromBase64String(template);

            // Data, length and key are appended together, so the index Identify returns also
            // selects the matching key.
            m_lista_templates_suprema_all.Add(temp);
            m_lista_templates_suprema_all_size.Add(temp.Length);
            m_lista_templates_suprema_all_keys.Add(key);


        }

        public string SearchTemplate(string template)
        {

            string resultado = "";


            // The search runs only in the matcher, but this still resets the driver, and the
            // driver is closed again before returning.
            _ResetScan();

            //Converte de base64 para byte[]
            byte[] t_scan = Convert.FromBase64String(template);

            UFMatcher matcher = new UFMatcher();
            // This must match the nTemplateType set on the scanner in _Init, so templates from
            // Scan and Enroll are read in the same format.
            matcher.nTemplateType = 2001;

            int n_index_found = 0;
            // The store must have been created by ResetTemplateStore or AddTemplate before this
            // runs, otherwise the list is null. Template data and sizes go in as parallel arrays,
            // and 5000 is passed as the timeout.
            UFM_STATUS status = matcher.Identify(t_scan, t_scan.Length,
                                                 m_lista_templates_suprema_all.ToArray(), m_lista_templates_suprema_all_size.ToArray(),
                                                 m_lista_templates_suprema_all.Count, 5000, out n_index_found);

            if (status != UFM_STATUS.UFM_OK)
            {
                _Close();
                UFMatcher.GetErrorString(status, out m_lastError);
                return resultado;
            }

            // A negative index means no match, and in that case an empty string is returned.
            if (n_index_found >= 0)
            {
                resultado = m_lista_templates_suprema_all_keys[n_index_found];
            }


            _Close();

            return resultado;

        }






        /// <summary>
        /// Inicializa driver do scanner que vai ser usado
        /// </summary>
        /// <returns></returns>
        private bool _Init()
        {
            m_Scanner = null;
            UFS_STATUS m_status = m_ScanManager.Init();
            if (m_status == UFS_STATUS.UFS_OK)
            {
                // Init can succeed with no device attached, so an empty Scanners list is treated
                // as a separate error.
                if (m_ScanManager.Scanners.Count == 0)
                {
                    m_lastError = "Device not found!";
                    return false;
                }
                else
                {
                    // Only the first attached scanner is used.
                    m_Scanner = m_ScanManager.Scanners[0];
                    m_Scanner.Language = "EN";
                    // The template size and type set here decide the format of every template this
                    // class extracts.
                    m_Scanner.TemplateSize = MAX_TEMPLATE_SIZE;
                    m_Scanner.nTemplateType = 2001;
                }
            }

            if (m_status != UFS_STATUS.UFS_OK)
            {
                // The SDK error code is converted to text so the COM caller can read it through
                // GetLastError.
                UFScanner.GetErrorString(m_status, out m_lastError);
            }
            else
            {
                m_lastError = "";
            }

            return m_status == UFS_STATUS.UFS_OK ? true : false;
        }

        /// <summary>
        /// Fecha o driver do scanner que foi usado.
        /// Sempre que inicia o driver tem que usar esse outro método
        /// </summary>
        /// <returns></returns>
        private bool _Close()
        {

            // Uninit runs before every Init through _ResetScan, including the very first call, and
            // its status overwrites m_lastError.
            UFS_STATUS m_status = m_ScanManager.Uninit();

            if (m_status != UFS_STATUS.UFS_OK)
            {
                UFScanner.GetErrorString(m_status, out m_lastError);
            }
            else
            {
                m_lastError = "";
            }

            return m_status == UFS_STATUS.UFS_OK ? true : false;

        }


        public string GetLastError()
        {
            return m_lastError;
        }


        public bool Enroll(int FingersToEnroll)
        {
            // Defaults: 2 templates per finger, a 5000 timeout, security 4 and quality 40. The
            // per-finger count of 2 is what GetEnrollTemplates expects.
            return _Enroll(FingersToEnroll, 2, 5000, 4, 40);
        }

        public bool Enroll(int FingersToEnroll, int Timeout, int Security_1_7, int Quality_10_90)
        {
            // The public overload always uses 2 templates per finger, keeping the pairing used by
            // GetEnrollTemplates.
            return _Enroll(FingersToEnroll, 2, Timeout, Security_1_7, Quality_10_90);
        }


        private bool _Enroll(int FingersToEnroll, int TemplatesPerFinger, int Timeout, int Security_1_7, int Quality_10_90)
        {
            _ResetScan();
            if (m_Scanner == null)
            {
                m_lastError = "Device not found!";
                return false;
            }

            int iOptions;

            // Security, quality, finger count and templates per finger are packed into a single
            // options value for EnrollUI.
            m_Scanner.PackOptions(Security_1_7, Quality_10_90, FingersToEnroll, TemplatesPerFinger, out iOptions);
            UFS_STATUS status;
            List<byte[]> listOfEnrollTemplate = new List<byte[]>();
            // Results from any earlier enrollment are dropped before the new capture.
            m_lista_templates_suprema_enroll = new List<byte[]>();
            p_lista_templates_iso_enroll = new List<byte[]>();

            status = m_Scanner.EnrollUI(Timeout, iOptions, out listOfEnrollTemplate, out p_lista_templates_iso_enroll);

            //Coloca o Template na variável
            foreach (byte[] template in listOfEnrollTemplate)
            {
                // Null or empty templates are skipped, so the count stored here can be lower than
                // fingers x templates per finger.
                if (template != null)
                {
                    if (template.Length > 0)
                    {
                        // Padding to 384 bytes keeps every stored entry the same length.
                        // Array.Copy throws if a template is longer than MAX_TEMPLATE_SIZE.
                        byte[] t_aux_enroll_template = new byte[MAX_TEMPLATE_SIZE];
                        Array.Copy(template, t_aux_enroll_template, template.Length);

                        m_lista_templates_suprema_enroll.Add(t_aux_enroll_template);
                    }
                }
            }


            _Close();

            if (status != UFS_STATUS.UFS_OK)
                UFScanner.GetErrorString(status, out m_lastError);
            else
            {
                m_lastError = "";
            }

            return status == UFS_STATUS.UFS_OK ? true : false;
        }

        /// <summary>
        /// This holds the count of the padded, non-empty templates kept by the last enrollment. The
        /// list is null until an enrollment has run.
        /// </summary>
        public int GetEnrollTemplatesCount()
        {
            return m_lista_templates_suprema_enroll.Count;
        }

        /// <summary>
        /// Esse método foi criado para retornar diretamente os bytes no parametro de saída do tipo "bytes" do Delphi
        /// </summary>
        /// <param name="FingersToEnroll"></param>
        /// <param name="TemplatesPerFinger"></param>
        /// <param name="Timeout"></param>
        /// <param name="Security_1_7"></param>
        /// <param name="Quality_10_90"></param>
        /// <param name="retByte"></param>
        /// <returns></returns>
        public bool Enroll_RetByte(int FingersToEnroll, int TemplatesPerFinger, int Timeout, int Security_1_7, int Quality_10_90, out List<string> retByte)
        {
            _ResetScan();

            retByte = new List<string>();

            if (m_Scanner == null)
            {
                m_lastError = "Device not found!";
                return false;
            }

            int iOptions;

            m_Scanner.PackOptions(Security_1_7, Quality_10_90, FingersToEnroll, TemplatesPerFinger, out iOptions);
            UFS_STATUS status;
            List<byte[]> listOfEnrollTemplate = new List<byte[]>();
            m_lista_templates_suprema_enroll = new List<byte[]>();
            p_lista_templates_iso_enroll = new List<byte[]>();

            status = m_Scanner.EnrollUI(Timeout, iOptions, out listOfEnrollTemplate, out p_lista_templates_iso_enroll);

            //Coloca o Template na variável
            foreach (byte[] template in listOfEnrollTemplate)
            {
                if (template != null)
                {
                    // retByte gets every non-null template unpadded, including empty ones, while
                    // the stored list keeps only non-empty, padded ones, so the two counts and
                    // indexes can differ.
                    retByte.Add(Convert.ToBase64String(template));
                    if (template.Length > 0)
                    {
                        byte[] t_aux_enroll_template = new byte[MAX_TEMPLATE_SIZE];
                        Array.Copy(template, t_aux_enroll_template, template.Length);

                        m_lista_templates_suprema_enroll.Add(t_aux_enroll_template);
                    }
                }
            }


            _Close();

            if (status != UFS_STATUS.UFS_OK)
                UFScanner.GetErrorString(status, out m_lastError);
            else
            {
                m_lastError = "";
            }

            return status == UFS_STATUS.UFS_OK ? true : false;
        }


        /// <summary>
        /// Faz a verificação das digitais
        /// </summary>
        /// <param name="base64Template1">Primeira digital em Base64</param>
        /// <param name="base64Template2">Segunda digital em Base64</param>
        /// <returns></returns>
        public bool Verify(string base64Template1, string base64Template2)
        {
            _ResetScan();
            if (m_Scanner == null)
            {
                m_lastError = "Device not found!";
                return false;
            }

            byte[] byteTemplate1;
            byte[] byteTemplate2;

            byteTemplate1 = Convert.FromBase64String(base64Template1);
            byteTemplate2 = Convert.FromBase64String(base64Template2);

            // Uses the same template type (2001) as the scanner so both inputs are read in one
            // format.
            UFMatcher m_Matcher = new UFMatcher();
            m_Matcher.nTemplateType = 2001;
            bool result;
            UFM_STATUS status = m_Matcher.Verify(byteTemplate1, byteTemplate1.Length,
                                                byteTemplate2, byteTemplate2.Length, out result);
            _Close();

            // The match result is returned whatever the status, so callers need GetLastError to
            // tell "no match" apart from a matcher failure.
            if (status != UFM_STATUS.UFM_OK)
            {
                UFMatcher.GetErrorString(status, out m_lastError);
            }
            else
            {
                m_lastError = "";
            }

            return result;
        }


        /// <summary>
        /// Close comes before Init so the driver is never initialized twice without an Uninit in
        /// between.
        /// </summary>
        private void _ResetScan()
        {
            _Close();
            _Init();
        }

        public string Scan()
        {

            _ResetScan();

            int capturedImageQuality, detectedArea;

            Byte[] tempTemplate = new byte[MAX_TEMPLATE_SIZE];

            if (m_Scanner == null)
            {
                m_lastError = "Device not found!";
                return "";
            }

            // The capture buffer is cleared first so extraction cannot pick up an image from an
            // earlier capture.
            m_Scanner.ClearCaptureImageBuffer();
            m_Scanner.CaptureSingleImage();
            UFS_STATUS status = m_Scanner.ExtractEx(MAX_TEMPLATE_SIZE, tempTemplate, out capturedImageQuality, out detectedArea);

            if (status == UFS_STATUS.UFS_OK)
            {
                m_lastError = "";
                _Close();
                // The whole MAX_TEMPLATE_SIZE buffer is encoded, trailing unused bytes included,
                // so the string always encodes 384 bytes.
                return Convert.ToBase64String(tempTemplate);
            }
            else
            {
                _Close();
                UFScanner.GetErrorString(status, out m_lastError);
                return "";
            }
        }


        /// <summary>
        /// Esses Templates precisam estar no padrão suprema, no caso ISO 19794-2 vai gerar dois templates para cada dedo para guardar um e verificar com outro
        /// </summary>
        /// <param name="fingerindex"></param>
        /// <returns></returns>
        public string GetEnrollTemplates(int fingerindex)
        {
            if (m_lista_templates_suprema_enroll == null)
                return "";

            if (m_lista_templates_suprema_enroll.Count == 0)
                return "";

            // With Count = 4 (2 fingers x 2 templates), qtd_templates = 2 and the check on the
            // next line accepts fingerindex 0 to 2.
            int qtd_templates = (int)m_lista_templates_suprema_enroll.Count / 2;

            // Entry fingerindex + 1 must exist because it is read below. For example, with Count =
            // 4 and fingerindex = 3 the test is 4 > 3, so an empty string is returned.
            if (fingerindex + 1 > qtd_templates * 2 - 1)
                return "";

            //O Array de retorno tem que terner os dois templates de cada dedo, por isso que ele tem o dobro do tamanho de número de templates que foram capturados
            byte[] ret_valor = new byte[MAX_TEMPLATE_SIZE * 2];
            //Copia o template da primeira extração para a posição 0
            m_lista_templates_suprema_enroll[fingerindex].CopyTo(ret_valor, 0);
            //Copia o template da segunda extração que foi feita automaticamente pela DLL antes de retornar o template cheio
            m_lista_templates_suprema_enroll[fingerindex + 1].CopyTo(ret_valor, m_lista_templates_suprema_enroll[fingerindex].Length);


            return Convert.ToBase64String(ret_valor);
        }

        /// <summary>
        /// Captura template no padrão Suprema
        /// </summary>
        /// <param name="templateIndex"></param>
        /// <returns></returns>
        public string GetEnrollTemplates_BioMini(int templateIndex)
        {
            // Each returned string encodes one padded 384-byte entry. The enrollment list must
            // exist, meaning Enroll has run, before this is called.
            if (templateIndex > m_lista_templates_suprema_enroll.Count - 1)
                return "";

            return Convert.ToBase64String(m_lista_templates_suprema_enroll[templateIndex]);
        }
    }
}
