using System;
using System.Runtime.InteropServices;
using stdole;

namespace TelneLix
{
    /// <summary>
    /// The GUIDs on these interfaces are their COM identities. Registered clients and type
    /// libraries bind to them, so any change to a GUID makes a new interface that existing callers
    /// will not find.
    /// </summary>
    [Guid("6FBA3BAA-C43B-4DA1-BFA5-56339F26FF50")]
    [ComVisibleAttribute(true)]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICW2EuroLic
    {
        /// <summary>
        /// Calls through this dispatch-only interface are routed by DispId. A number already handed
        /// out should keep its member, and a new member should take a number not yet used.
        /// </summary>
        [DispId(1)]
        int Versao();

        /// <summary>
        /// Init and xinit (DispId 35) have identical parameter lists, so callers can tell them
        /// apart only by name or DispId.
        /// </summary>
        [DispId(2)]
        int Init(string ControloLic, string appExeName, string appID, int mvnum, string appContrib, string appSqlServer, string appSqlUid, string appSqlPwd, bool appWinAuth);

        [DispId(3)]
        bool Install(string FileName);

        [DispId(4)]
        void Disconnect();

        [DispId(5)]
        void KillReg();
        [DispId(6)]
        void ResetLic();

        [DispId(7)]
        string getNome();
        [DispId(8)]
        string getContribuinte();
        [DispId(9)]
        string getLicID();
        [DispId(10)]
        int getContrato();
        [DispId(11)]
        string getDataExpiraContrato();
        [DispId(12)]
        string getDataExpiraGeral();
        [DispId(13)]
        int getTotalPostos();
        [DispId(14)]
        int getTotalPostosOnline();
        [DispId(15)]
        void LicAlive();
        [DispId(16)]
        string GetLicById(string LicGuid);
        [DispId(17)]
        Boolean UpdateLic();
        [DispId(18)]
        int Verifica();

        [DispId(19)]
        int getMaxContribs();

        [DispId(20)]
        void Configuracao(string AppExeNAme);

        /// <summary>
        /// DispId 21 is not assigned in this interface, so the numbers jump from 20 to 22.
        /// </summary>
        [DispId(22)]
        string getDataIniContrato();

        [DispId(23)]
        string getObservacoes();

        [DispId(24)]
        string getLicServer(string AppExeNAme);
        [DispId(25)]
        string getLicLogin(string AppExeNAme);

        [DispId(26)]
        string getLicPass(string AppExeNAme, int p);

        [DispId(27)]
        bool TemSuporteActualizado(int versaocli);

        [DispId(28)]
        bool IsControloLics();

        [DispId(29)]
        int ActualizaLicManual(string appExeName);
        
        [DispId(30)]
        bool ExisteAppIDLic(string appID);

        [DispId(31)]
        bool PassaContribLic(string contribuinte, string datactrl, string chave);

        [DispId(32)]
        string GetListaContribLic();

        [DispId(33)]
        string GetDataContratoContribLic(string contribuinte, string chave);

        [DispId(34)]
        int getAutorizaTodosContribuintes();

        [DispId(35)]
        int xinit(string ControloLic, string appExeName, string appID, int mvnum, string appContrib, string appSqlServer, string appSqlUid, string appSqlPwd, bool appWinAuth);

        [DispId(36)]
        void setConfigPassTo2016(string appexename, string pwd);
    }

}
namespace TelneLix {
    /// <summary>
    /// This is an event source interface. The client implements it and the component calls Erro on
    /// it, so its DispIds bind the client's handlers.
    /// </summary>
    [Guid("A713C9D7-6CAD-4047-8DEE-011F4766AFBB")]
    [ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICWEuroLic_Events {

        [DispId(1)]
        void Erro(int id, String descricao);
    }
}
namespace TelneLix
{
    /// <summary>
    /// Only DispId 2 is declared here, so this interface has no DispId 1.
    /// </summary>
    [Guid("6BF955D9-494B-48F5-AA0F-0E82E814C4A7")]
    [ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRCode
    {
        //   Recebe uma string, e retorna o StdPicture bitmap imagem qrcode.
        [DispId(2)]
        StdPicture GeraQRCode(String dataToEncode, int height_px, int width_px, int margin_px, int versao);
    }
}
namespace TelneLix {
    /// <summary>
    /// Summary description for IcMAPI.
    /// </summary>
    [GuidAttribute("332296F9-0BDC-4196-8248-70DEC5113576")]
    [ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMAPI
    {
        //Add attachment
        [DispId(1)]
        void AddAttachment(String strAttachmentFileName);
        //Add recipient BCC
        [DispId(2)]
        void AddRecipientBCC(String email);
        //Add recipient CC
        [DispId(3)]
        void AddRecipientCC(String email);
        //Add recipient TO
        [DispId(4)]
        void AddRecipientTo(String email);
        //Get last error occurred
        [DispId(5)]
        String GetLastError();
        //Send mail direct (without notification to user)
        [DispId(6)]
        int SendMailDirect(String sSubject, String sBody, bool useOutlook);
        //Send mail with new message window
        [DispId(7)]
        int SendMailPopup(int hwnd, String sSubject, String sBody, bool useOutlook);
        //Request read receipt
        [DispId(8)]
        bool RequestReadReceipt {get;set;}
        //Request delivvery receipt
        [DispId(9)]
        bool RequestDelivieryReceipt {get;set;}
    }

}
namespace TelneLix {
    /// <summary>
    /// Summary description for IcMVOClient.
    /// </summary>
    [Guid("180B2C1A-A174-4890-80C9-5A1C34D66758")]
    [ComVisibleAttribute(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IcMVOClient
    {
        /// <summary>
        /// COM has no method overloading. Each overload of ProcessRecords and ComEnabled gets its
        /// own DispId, and the type library exporter gives the later overload a decorated name.
        /// </summary>
        [DispId(1)]
        int ProcessRecords(string host, int port, string SQLServer, string DBName, string Uid);

        /// <summary>
        /// This overload adds Timeout to the DispId 1 signature. The DispId 1 form takes no timeout
        /// argument.
        /// </summary>
        [DispId(2)]
        int ProcessRecords(string host, int port, string SQLServer, string DBName, string Uid, int Timeout);

        /// <summary>
        /// ComEnabled overloads in the same way as ProcessRecords: DispId 3 has no timeout and
        /// DispId 4 adds one.
        /// </summary>
        [DispId(3)]
        int ComEnabled(String host, int port, String SQLServer, String DBName);

        [DispId(4)]
        int ComEnabled(String host, int port, String SQLServer, String DBName, int Timeout);

        [DispId(5)]
        bool ChangePwd(String host, int port, String SQLServer, String DBName, String NewPassword);

        [DispId(6)]
        Boolean DownloadMasterData(String host, int port, String SQLServer, String DBName, String EsquemaCodigoProduto, String ProdutoFiltrar);

        [DispId(7)]
        String getLastErrorMsg();
    }

}
namespace TelneLix
{
    /// <summary>
    /// These delegates are marked invisible to COM, so they are not exported to the type library.
    /// COM clients receive progress only through the event interfaces.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void Progresso_EventHandler(int current, int total);
    /// <summary>
    /// Cancel is passed by reference, so a value the handler assigns is seen by the code that
    /// raised the event.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void ZipMinorStatus_EvHandler(string ItemName, int Percent, ref int Cancel);
    [ComVisibleAttribute(false)]
    public delegate void ZipMajorStatus_EvHandler(string ItemName, int Percent, ref int Cancel);
    [ComVisibleAttribute(false)]
    public delegate void UnzipMinorStatus_EvHandler(string ItemName, int Percent, ref int Cancel);
    [ComVisibleAttribute(false)]
    public delegate void UnzipMajorStatus_EvHandler(string ItemName, int Percent, ref int Cancel);

    #region Enuns
    /// <summary>
    /// COM clients pass enum members as raw integers, so the numeric values are part of the
    /// contract. Renumbering a member changes what existing callers mean.
    /// </summary>
    [ComVisibleAttribute(true)]
    [Guid("2ABA340D-1763-44FA-8816-7AA3907E0BEA")]

    public enum XLAlign
    {
        /// <summary>
        /// The values start at 1, so 0 is not a named alignment.
        /// </summary>
        xlDefault = 1,
        xlLeft = 2,
        xlCenter = 3,
        xlRight = 4
    }
    #endregion
    #region Interfaces
    /// <summary>
    /// The values run from 0 to 4 with no gaps, and existing callers pass them as integers.
    /// </summary>
    [Guid("844C6B75-31F0-450D-853F-BA397D75DDF8")]
    [ComVisibleAttribute(true)]
    public enum XTipoCampo
    {
        xtDefault = 0,
        xtTexto = 1,
        xtValor = 2,
        xtPercent = 3,
        xtDdMmYyyy = 4
    }
    #endregion
}
namespace TelneLix
{


    #region namespace ICv2NltpNet
    /// <summary>
    /// These delegates have no ComVisible attribute, so whether they are exported follows the
    /// assembly-level setting.
    /// </summary>
    public delegate void XmlLoading_EventHandler(String TagName);
    public delegate void XmlNodeRefreshChild_EventHandler(string Key);
    public delegate void XmlValidationError_EventHandler(Int32 Severity, String Message);
    #endregion

}

namespace TelneLix
{
#region Leap Indicator [enum _LeapIndicator]
/// <summary>
/// Leap Indicator
/// </summary>
public enum _LeapIndicator
{
    /// <summary>
    /// No warning
    /// </summary>
    NoWarning = 0,

    /// <summary>
    /// Last minute has 61 seconds.
    /// </summary>
    LastMinute61 = 1,

    /// <summary>
    /// Last minute has 59 seconds.
    /// </summary>
    LastMinute59 = 2,

    /// <summary>
    /// Alarm Condition
    /// </summary>
    Alarm = 3
}
#endregion
#region Mode [enum _Mode]
/// <summary>
/// NTP organization mode.
/// </summary>
public enum _Mode
{
    /// <summary>
    /// Symmetric active.
    /// </summary>
    SymmetricActive = 0,

    /// <summary>
    /// Symmetric passive.
    /// </summary>
    SymmetricPassive = 1,

    /// <summary>
    /// Client
    /// </summary>
    Client = 2,

    /// <summary>
    /// Server
    /// </summary>
    Server = 3,

    /// <summary>
    /// Broadcast
    /// </summary>
    Broadcast = 4,

    /// <summary>
    /// Unknown
    /// </summary>
    Unknown = 5
}
#endregion
#region Stratum [enum _Stratum]
/// <summary>
/// Stratum enumeration.
/// </summary>
public enum _Stratum
{
    /// <summary>
    /// Unspecified [0].
    /// </summary>
    Unspecified = 0,

    /// <summary>
    /// Primary Reference [1].
    /// </summary>
    PrimaryReference = 1,

    /// <summary>
    /// Secondary Reference [2-255].
    /// </summary>
    SecondaryReference = 2,

    /// <summary>
    /// Reserved [16].
    /// </summary>
    Reserved = 3
}
#endregion
}

namespace TelneLix {
     #region options for browseForFolderInitDir
    /// <summary>
    /// ShowBrowseForFolder receives this value as an integer. Reordering the members or inserting a
    /// new one in the middle shifts every later value.
    /// </summary>
    [ComVisibleAttribute(true)]
    [Guid("138A5C9E-F348-40DC-8614-F1CAB7A453D1")]
    public enum browseForFolderInitDir {
        ebDesktop = 0,
        ebApplicationData = 1,
        ebCommonApplicationData = 2,
        ebCommonProgramFiles = 3,
        ebCookies = 4,
        ebDesktopDirectory = 5,
        ebFavorites = 6,
        ebHistory = 7,
        ebInternetCache = 8,
        ebLocalApplicationData = 9,
        ebMyComputer = 10,
        ebMyDocuments = 11,
        ebMyMusic = 12,
        ebMyPictures = 13,
        ebPersonal = 14,
        ebProgramFiles = 15,
        ebPrograms = 16,
        ebRecent = 17,
        ebSendTo = 18,
        ebStartMenu = 19,
        ebStartup = 20,
        ebSystem = 21,
        ebTemplates = 22,
    };
    #endregion
}
namespace TelneLix
{
    #region iCAndroidImportServiceClient [iCAndroidImportServiceClient]
    ///<summary>
    ///Enviar e receber dados para/do Mobile Android com serviço de importação de dados, com base em Windows Communication Foundation
    ///</summary>
    [ComVisibleAttribute(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E4C5E7CB-40F1-47de-9C93-BB6D1C98D6EC")] 
    public interface iCAndroidImportServiceClient { 
        /// <summary>
        /// The timeout is given in milliseconds, as the parameter name timeout_ms states.
        /// </summary>
        [DispId(1)]
        bool Init(string url, int timeout_ms, string LocalSQL, string LocalDBName, string LocalLogin, string LocalPwd, string ContribCli, string SupplierID);

        [DispId(2)]
        bool GetBaseDB();

        [DispId(3)]
        string LastError();
        [DispId(4)]
        string ClienteEncomenda();
        [DispId(5)]
        string ContribFornecedor();
        [DispId(6)]
        string NomeFornecedor();
        [DispId(7)]
        bool SendEncomenda(string IDEnc);

        /// <summary>
        /// The string array crosses COM as a SAFEARRAY of BSTR values.
        /// </summary>
        [DispId(8)]
        string[] ListaEmpresasToVerba(string wsAddress, int Timeout);

        [DispId(9)]
        string SupplierID();

        [DispId(10)]
        string ClienteContrib();

    }
    #endregion
}
namespace TelneLix
{
    #region iCAtDecContabilidade [iCAtDecContabilidade]
    ///<summary>
    ///Enviar Declaração de Contabilidade à AT via Web Services.
    ///</summary>
    [ComVisibleAttribute(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D3BA979D-BA46-4ffc-B074-1C1CF4EE1985")] 
    public interface iCAtDecContabilidade { 
        /// <summary>
        /// SetRequestTimeOut is a separate call from SendDeclaracao, so a caller who wants a
        /// timeout must set it before sending.
        /// </summary>
        [DispId(1)]
        void SetRequestTimeOut(int Timeout);

        /// <summary>
        /// The result is returned as a cATDecContabRet object, not as a status code, so callers
        /// read the outcome from that object.
        /// </summary>
        [DispId(2)]
        cATDecContabRet SendDeclaracao(string ProdCertSN, string ATCertSN, bool Testes, bool DecValidateOnly, string DecTipo, string DecVersao, string DecFileName, bool DecAceitaAlerts, string SP_Nif, string SP_Pwd, string TOC_Nif, string TOC_Pwd);

    }
    #endregion
}
#region iCFileUtils

namespace TelneLix
{
    ///<summary>
    /// File and folder utilities.
    ///</summary>
    [ComVisibleAttribute(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("491D80ED-F5A9-4d70-B743-1BDC4DCBA41D")]
    public interface iCFileUtils
    {  
        /// <summary>
        /// Several members of this interface take a path string as their only input.
        /// </summary>
        [DispId(1)]
        void EraseDir(string TargetDir);

        [DispId(2)]
        bool isRemovable(string Drive);

        /// <summary>
        /// ParentHandle is a window handle passed as an int. InitDir takes a value from
        /// browseForFolderInitDir.
        /// </summary>
        [DispId(3)]
        string ShowBrowseForFolder(int ParentHandle, browseForFolderInitDir InitDir, string SelectedPath, string DialogDescription, bool NewFolderButton);

        [DispId(4)]
        string GetFileVersion(string filePath);

        [DispId(5)]
        string GetFileProductName(string filePath);

        /// <summary>
        /// CopiaOriginal is the second argument and sits next to the file path.
        /// </summary>
        [DispId(6)]
        bool SaveFileInANSI(string filePath, bool CopiaOriginal);
    }
}
#endregion

#region iCPDFSign
namespace TelneLix
{
    /// <summary>
    /// Signs PDF files.
    /// </summary>
    [GuidAttribute("A43A936F-0274-4D40-9ECE-93B86854652C"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface iCPDFSign
    {
        /// <summary>
        /// This interface is dual, unlike the others here. Early-bound clients call it through
        /// vtable slots in declaration order, so reordering or inserting members breaks them even
        /// when the DispIds stay the same.
        /// </summary>
        [DispId(1)]
        bool SignPDF(string PDFFileName, string CertificateFile, string CertificatePassword, string Localizacao, string MotivoAssinatura);
    }
}
#endregion
namespace TelneLix
{
    #region iCSendMail
    /// <summary>
    /// Allows an application to send SMTP mail. SMTP is the standard mechanism for transferring mail between internet
    /// sites. It is a simple mechanism with regard to the messages it can carry, so the SendMail interface also supports MIME attachment encoding.
    /// </summary>

    [GuidAttribute("908AC29B-0563-4ba6-AF95-684CECB88DB4"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iCSendMail
    {
        /// <summary>
        /// Sets or Gets the SMTP mail server to be used by the current SendMail interface instance.
        /// </summary>
        [DispId(1)]
        string Server
        {
            // The property accessors are part of the interface. Removing a setter drops the put
            // member from the dispatch interface.
            get;
            set;
        }

        /// <summary>
        /// Sets or Gets the user name used to log in to the server.
        /// </summary>
        [DispId(2)]
        string Login
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or Gets the password associated with the login.
        /// </summary>
        [DispId(3)]
        string Pwd
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or Gets the From field to be used in the header of the message.
        /// </summary>
        [DispId(4)]
        string From
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or Gets the port number on the server the component will connect to.
        /// </summary>
        [DispId(5)]
        int PortNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Sets or Gets the recipients email address to receive a receipt message after sending this message. 
        /// </summary>
        [DispId(6)]
        string ReceiptTo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the list of error strings.
        /// </summary>
        [DispId(7)]
        string Errors();

        /// <summary>
        /// Appends a message receipient to the list of message receipients. Use ClearReceipients to clear the list as required.
        /// </summary>
        [DispId(8)]
        void AppendReceipient(string To, string CC, string BCC, string Subject, string Text);

        /// <summary>
        /// ClearReceipients resets the list that AppendReceipient builds. Without it, recipients
        /// from earlier sends remain for the next SendMailVarious.
        /// </summary>
        [DispId(9)]
        void ClearReceipients();

        /// <summary>
        /// Sends the SMTP mail. Uses the server, user, password and from fields. Also takes the to, cc, bcc, subject and text of the message. 
        /// This is useful for text only messages using a simple interface. 
        /// Attachments to mail messages can be specified as CRLF delimited list of attachment files. The From field of the message is used 
        /// to determine sender. Addrs is the message addressees with each one separated by a semicolon ';' The Subject and Text are the mail message. For attachments use the AttachCRLF property.
        /// </summary>
        [DispId(10)]
        bool SendMail(bool SSL, string To, string CC, string BCC, string Subject, string Text, string AttachCRLF);

        /// <summary>
        /// SendMailVarious takes no addressees. It sends to the list built by AppendReceipient,
        /// with the attachments given in AttachCRLF.
        /// </summary>
        [DispId(11)]
        bool SendMailVarious(bool SSL, string AttachCRLF);

        /// <summary>
        /// Causes an in-progress aysnchronous send to terminate.
        /// </summary>
        [DispId(12)]
        void Cancel();

        /// <summary>
        /// DispId 13 is not used here because onMailSend takes that number on the separate event
        /// interface. This property therefore uses 14.
        /// </summary>
        [DispId(14)]
        int SSLInitiationMode {
            get;set;
        }
    }
    #endregion

}
namespace TelneLix
{
    /// <summary>
    /// This is the event interface for mail progress. It is implemented by the client, and the
    /// component calls it while sending.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComVisible(true), GuidAttribute("2D6D87A4-C9EA-433f-AB7C-A32289A8F476")]
    public interface iCSendMailEvents
    {
        /// <summary>
        /// Event invoked during mail sending to provide progress.
        /// </summary>
        [DispId(13)]
        void onMailSend(String Operation, int TotalCount, int CurrentCount);
    }
}
namespace TelneLix
{
    #region JalridorUnzip_Events
    /// <summary>
    /// <para>Notifies the client program of the progress of an unzip. An interface that exposes methods client applications can implement to wait for the Unzip events.</para>
    /// </summary>
    [ComVisibleAttribute(true), GuidAttribute("8EF8F355-49B7-46E3-A3C0-73ECE66364C5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorUnZip_Events
    {
        /// <summary>
        /// <para>Fired during processing and indicates the major progress of a single Unzip operation.</para>
        /// </summary>
        [DispId(1)]
        void UnzipMajorStatus(string ItemName, int Percent, ref int Cancel);


        /// <summary>
        /// <para>Fired during processing and indicates the minor progress of the current Unzip operation.</para>
        /// </summary>
        [DispId(2)]
        void UnzipMinorStatus(string ItemName, int Percent, ref int Cancel);

    }
    #endregion
}
#region JalridorUnzip
namespace TelneLix
{
    /// <summary>
    /// Summary description for JalridorUnzip.
    /// </summary>
    [GuidAttribute("A757649B-63B5-437C-A83D-B78A7F8DCF1A"), ComVisibleAttribute(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorUnzip
    {
        /// <summary>
        /// Specifies the task the object will perform when the Unzip method is called.
        /// </summary>
        [DispId(1)]
        int ActionDZ { get; set; }

        /// <summary>
        /// If true, all files are decrypted with the key specified by the DecryptCode property.
        /// </summary>
        [DispId(2)]
        bool DecryptFlag { get; set; }

        /// <summary>
        /// Sets or Gets the key used to encrypt/decrypt the item data contained in the zip file.
        /// </summary>
        [DispId(3)]
        string DecryptCode { get; set; }
        


        /// <summary>
        /// Specifies the target directory for decompressed items during an unzip operation.
        /// </summary>
        [DispId(4)]
        string Destination {get; set;}

        /// <summary>
        /// If True, the object will output additional diagnostics information when an operation fails.
        /// </summary>
        [DispId(5)]
        bool DiagnosticFlag { get; set; }

        /// <summary>
        /// Specifies the error code returned from the operation.
        /// </summary>
        [DispId(6)]
        int ErrorCode { get;  }

        /// <summary>
        /// Specifies the file specifications of items to compress, uncompress or archive. 
        /// If more than one file spec is to be used, it must be separated by a comma char (commas are special characters in this string)
        /// </summary>
        [DispId(7)]
        string FileSpec { get; set; }
        
        /// <summary>
        /// If True, the extraction of files with the same name overwrites the existing file. Otherwise, the new file is not extracted.
        /// </summary>
        [DispId(8)]
        bool OverwriteFlag { get; set; }


        /// <summary>
        /// A temporary directory path used by Zip/Unzip to create temporary files when it must overwrite the original or when updating
        /// existing zip files
        /// </summary>
        [DispId(9)]
        string TempPath { get; set; }

        /// <summary>
        /// Allows the name of the zip file to examine, process, or add to be set.
        /// </summary>
        [DispId(10)]
        string ZipFile { get; set; }

        /// <summary>
        /// Use this function to get the text representation of the error code returned by the properties ErrorCode.
        /// </summary>
        [DispId(11)]
        string getErrorDescription(int ErrorCode);

    }
    #endregion
}
#region JalridorZip
namespace TelneLix
{
    /// <summary>
    /// Interface IJalridorZip
    /// </summary>
    [GuidAttribute("2889806E-281D-4A6B-BE9D-84C60C1A3440"), ComVisibleAttribute(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iJalridorZip
    {
        /// <summary>
        /// Specifies the task the object will perform when the Zip method is called.
        /// </summary>
        [DispId(1)]
        int ActionDZ { get; set; }

        /// <summary>
        /// Specifies the factor to be used for zlib compression.
        /// </summary>
        [DispId(2)]
        int CompressionFactor { get; set; }

        /// <summary>
        /// If true, the orginal files will be deleted after being compressed.
        /// </summary>
        [DispId(3)]
        bool DeleteOriginalFlag { get; set; }

        /// <summary>
        /// If true, all item data contained in the compressed file will be encrypted with the key specified
        /// by the EncryptCode property. File information will not be encrypted.
        /// </summary>
        [DispId(4)]
        bool EncryptFlag { get; set; }

        /// <summary>
        /// Sets or Gets the key used to encrypt/decrypt the item data contained in the zip file.
        /// </summary>
        [DispId(5)]
        string EncryptCode { get; set; }

        /// <summary>
        /// Specifies the error code returned from the operation.
        /// </summary>
        [DispId(6)]
        int ErrorCode { get;  }

        /// <summary>
        /// Specifies a file specification list of items to compress, uncompress or archive. 
        /// If more than one file spec is to be used, it must be separated by a comma char (comma are special characters in this string). 
        /// </summary>
        [DispId(7)]
        string ItemList { get; set; }

        /// <summary>
        /// Defines the name of the TempPath directory. The object uses this directory when it needs a temporary work area for the files.
        /// </summary>
        [DispId(8)]
        string TempPath { get; set; }

        /// <summary>
        /// The name of the Zip input file.
        /// </summary>
        [DispId(9)]
        string ZipFile { get; set; }

        /// <summary>
        /// Use this function to get the text representation of the error code returned by the iJalridorZip.ErrorCode property.
        /// </summary>
        /// <param name="ErrorCode"></param>
        [DispId(10)]
        string getErrorDescription(int ErrorCode);
    }

}
#endregion
