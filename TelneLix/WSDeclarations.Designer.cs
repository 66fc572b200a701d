namespace TelneLix {
    
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("D2D85322-5979-4631-917B-0FE722707942")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface iJalridorZip_Events {
        [System.Runtime.InteropServices.DispId(1)]
        void ZipMajorStatus(string ItemName, int Percent, ref int Cancel);
        [System.Runtime.InteropServices.DispId(2)]
        void ZipMinorStatus(string ItemName, int Percent, ref int Cancel);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("0308190D-35DF-4793-8B19-5C6506F935CD")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface iExportSQLite {
        [System.Runtime.InteropServices.DispId(1)]
        bool ExportDatabaseToSQLite(string SQLServer, string SQLDb, string SQLLogin, 
                string SQLPassword, string SQLiteFileName, string ListaTabelas);

        [System.Runtime.InteropServices.DispId(2)]
        bool ImportSQLiteDatabase(string SQLServer, string SQLDb, string SQLLogin, 
                string SQLPassword, string SQLiteFileName, bool Truncate, string ListaTabelas, 
                string ListaPrefixoIgnorar);

        [System.Runtime.InteropServices.DispId(3)]
        string DecompressFile(string ZipFile);
        
           
        [System.Runtime.InteropServices.DispId(4)]
        string GetStringFieldValue(string SQLiteDb, string Tabela, string Campo, 
                string Where);

        [System.Runtime.InteropServices.DispId(5)]
        bool DropTable(string SQLiteDb, string Tabela);
                
        [System.Runtime.InteropServices.DispId(6)]
        bool UpdateTable(string SQLiteDb, string Tabela, string Values, string Where);

        [System.Runtime.InteropServices.DispId(7)]
        string CompressFile(string SQLiteDb);

        [System.Runtime.InteropServices.DispId(8)]
        bool ExtractFileFromDb(string SQLiteDb, string Tabela, string Campo, string OutFileName, 
                string Where);

        [System.Runtime.InteropServices.DispId(9)]
        bool CopyFileToNetworkLocation(string Origem, string Destino, string Domain, string Login, string Password);

        [System.Runtime.InteropServices.DispId(10)]
        string DecryptString(string Buffer, string P);

        [System.Runtime.InteropServices.DispId(11)]
        string ZipPassword { get; set; }

        [System.Runtime.InteropServices.DispId(12)]
        bool CreateTable(string SQLiteDb, string TableName, string ColumnDef);

        [System.Runtime.InteropServices.DispId(13)]
        bool AddColumn(string SQLiteDb, string TableName, string ColumnName, string TypeDef);

        [System.Runtime.InteropServices.DispId(14)]
        bool ExecStatement(string SQLiteDb, string Statement);

        [System.Runtime.InteropServices.DispId(15)]
        string LastErrorMsg { get; set; }

    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("44B7A1E7-F05A-4613-9B12-FC7AD48B026E")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface iExportSQLiteEvents {
        [System.Runtime.InteropServices.DispId(8)]
        void onProgressChange(int TotalCount, int TableCount, int ActTotal, int ActTable, string Operation);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("E931B3D3-2CC6-424a-9510-35CA4283BB14")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface iGetVATInformation {
        [System.Runtime.InteropServices.DispId(1)]
        string Country { get; }
        [System.Runtime.InteropServices.DispId(2)]
        string VatNumber { get; }
        [System.Runtime.InteropServices.DispId(3)]
        string Address { get; }
        [System.Runtime.InteropServices.DispId(4)]
        string VatName { get;  }

        [System.Runtime.InteropServices.DispId(5)]
        bool checkVat(string iCountry, string iVatNumber);

    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("7095E246-B16F-4635-8965-D1E8C39A247F")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icATDecContabAlerts {
        [System.Runtime.InteropServices.DispId(1)]
        bool Erro { get; set; }
        [System.Runtime.InteropServices.DispId(2)]
        string Anexo { get; set; }
        [System.Runtime.InteropServices.DispId(3)]
        string Quadro { get; set; }
        [System.Runtime.InteropServices.DispId(4)]
        string ErrorCode { get; set; }
        [System.Runtime.InteropServices.DispId(5)]
        string ErrorDesc { get; set; }

    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("F8344762-D7F7-464a-9960-409F0B425656")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icATDecContabRet {

        [System.Runtime.InteropServices.DispId(1)]
        int ReturnCode { get; set; }
        [System.Runtime.InteropServices.DispId(2)]
        string ReturnMessage { get; set; }
        [System.Runtime.InteropServices.DispId(4)]
        string SubmitDate { get; set; }
        [System.Runtime.InteropServices.DispId(5)]
        string SubmitYear { get; set; }
        [System.Runtime.InteropServices.DispId(6)]
        string SubmitID { get; set; }
        [System.Runtime.InteropServices.DispId(7)]
        string SubmitContrib { get; set; }
        [System.Runtime.InteropServices.DispId(8)]
        string SubmitPaymentInfo { get; set; }
        [System.Runtime.InteropServices.DispId(9)]
        long SubmitPaymentValue { get; set; }

        [System.Runtime.InteropServices.DispId(10)]
        object VBGetErrors();

        [System.Runtime.InteropServices.DispId(11)]
        string ExcDetail { get; set; }

    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("7B7B3051-E96B-4bf2-8E97-7BE1E9786E48")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icAtDadosTransp {

        //Indica ao componente o tempo de espera máximo para cada mensagem ao AT.
        [System.Runtime.InteropServices.DispId(5)]
        void SetRequestTimeOut(int Timeout);
        //Guarda uma linha do documento.
        [System.Runtime.InteropServices.DispId(6)]
        void AppendLine(string DescProduto, double Quantidade, string Unidade, double Preco, string Referencias);
                        
        //Envia o documento ao AT e devolve o resultado do envio.
        [System.Runtime.InteropServices.DispId(7)]
        cAtDadosTransp_Ret RegistaDocTransporte(bool Testes, string ClientCertSN, string ATCertSN,        
                string UtilizadorApp, string PasswordServico, string EmiContrib, string EmiNome,
                string EmiMorada, string EmiLocalidade, string EmiCodPostal,
                string EmiPais, string DocTipo, string DocNumero, string DocData,
                string ATDocCodeID, string DocStatus, string TipoMovClassifica,
                string CliFor, string TercTaxID, string TercNome, string TercMorada,
                string TercLocalidade, string TercCodPostal, string TercPais, 
                string CargaMorada, string CargaLocalidade, string CargaCodPostal,
                string CargaPais, string DescargaMorada, string DescargaLocalidade,
                string DescargaCodPostal, string DescargaPais, string IniTransporte,
                string FimTransporte, string Matricula);

        //Valida uma string através duma RegEx
        [System.Runtime.InteropServices.DispId(8)]
        bool ValidateRegEx(string Input, string RegEx, bool IgnoreCase);

        //Devolve a última resposta do AT em formato XML para debug
        [System.Runtime.InteropServices.DispId(9)]
        string GetLastXMLResponse();

        [System.Runtime.InteropServices.DispId(10)]
        cAtDadosTransp_Ret RegistaDocTransp_new(bool Testes, string ClientCertSN, string ATCertSN,
            string UtilizadorApp, string PasswordServico, string EmiContrib, string EmiNome,
            string EmiMorada, string EmiLocalidade, string EmiCodPostal,
            string EmiPais, string NumDocAT, string DocData, string ATDocCodeID,
            string DocStatus, string TipoMovClassifica, string CliFor,
            string TercTaxID, string TercNome, string TercMorada,
            string TercLocalidade, string TercCodPostal, string TercPais,
            string CargaMorada, string CargaLocalidade, string CargaCodPostal,
            string CargaPais, string DescargaMorada, string DescargaLocalidade,
            string DescargaCodPostal, string DescargaPais, string IniTransporte,
            string FimTransporte, string Matricula);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("B7F5AD6C-B33B-4c0b-B9EE-85461F19B570")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icAtDadosTransp_Ret {
 
        [System.Runtime.InteropServices.DispId(1)]
        int ReturnCode { get; set; }
        [System.Runtime.InteropServices.DispId(2)]
        string ReturnMessage {get; set; }
        [System.Runtime.InteropServices.DispId(3)]
        string DocumentNumber { get; set; }
        [System.Runtime.InteropServices.DispId(4)]
        string AtDocCodeID { get; set; }
 
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("610BF28B-DE22-4d1b-A261-17CD0C2AFC4A")]
    public interface icExcelUtilities {
        [System.Runtime.InteropServices.DispId(1)]
        bool OpenExcelBook(string wbpath);                        
        [System.Runtime.InteropServices.DispId(2)]
        int GetWorkbookSheetCount();
        [System.Runtime.InteropServices.DispId(3)]
        string GetWorkSheetName(int SheetIndex);
        [System.Runtime.InteropServices.DispId(4)]
        int GetSheetColumnCount(int SheetIndex);
        [System.Runtime.InteropServices.DispId(5)]
        int GetSheetRowCount(int SheetIndex);
        [System.Runtime.InteropServices.DispId(6)]
        object GetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object defValue);
        [System.Runtime.InteropServices.DispId(7)]
        void SetSheetCellValue(int SheetIndex, int RowIndex, int ColIndex, object value);
        [System.Runtime.InteropServices.DispId(8)]
        void SaveChanges(string wbpath);
        [System.Runtime.InteropServices.DispId(9)]
        void SaveChangesFormat(string wbpath, bool XLSX);
        [System.Runtime.InteropServices.DispId(10)]
        void CloseWorkBook();
        [System.Runtime.InteropServices.DispId(11)]
        string IndexToColumnName(int ColumnIndex, bool ZeroBased);
        [System.Runtime.InteropServices.DispId(12)]
        int ColumnNameToIndex(string ColumnName, bool ZeroBased);

        //Abre a Sheet indicada
        [System.Runtime.InteropServices.DispId(13)]
        void OpenSheet(int SheetNumber = -1);
        //Define a fonte para utilização na escrita de informação na Sheet aberta actualmente
        [System.Runtime.InteropServices.DispId(14)]
        void SetFont(string FontFamily = "Arial", int FSize = 10, bool Bold = false, bool Italic = false);
        [System.Runtime.InteropServices.DispId(15)]
        //Escreve um valor na célula indicada.
        void SetValue(int Line, int Column, object Value, bool BorderAll = false, int Width = 0, int Height = 0, XLAlign Align = XLAlign.xlDefault, XTipoCampo TipoCampo = XTipoCampo.xtDefault, int NumDec = 0, bool BorderTop = false, bool BorderLeft = false, bool BorderBottom = false, bool BorderRight = false);
        [System.Runtime.InteropServices.DispId(16)]
        //Define a posição da célula actual
        void SetCellPos(int Linha, int Colunas);
        [System.Runtime.InteropServices.DispId(17)]
        void SaveSheet(string FileName, bool ForceXlsx = false);
        [System.Runtime.InteropServices.DispId(18)]
        void CloseSheet();
        [System.Runtime.InteropServices.DispId(19)]
        void PrintSheet();
        [System.Runtime.InteropServices.DispId(20)]
        void SetBackColor(int VBColor = 16581375);
        [System.Runtime.InteropServices.DispId(21)]
        void SetForeColor(int VBColor = 16581375);
        [System.Runtime.InteropServices.DispId(22)]
        void SetBorderColor(int VBColor = 16581375);
        [System.Runtime.InteropServices.DispId(23)]
        void SetSheetName(int SheetIndex, string SheetName);

        //Define o autor do WorkBook
        [System.Runtime.InteropServices.DispId(24)]
        void SetWBAuthor(string Author);

        [System.Runtime.InteropServices.DispId(25)]
        bool RowColSetIndexTo1 { get; set; }

        [System.Runtime.InteropServices.DispId(26)]
        int GetBackColor(int Line, int Column);
        [System.Runtime.InteropServices.DispId(27)]
        int GetForeColor(int Line, int Column);
        [System.Runtime.InteropServices.DispId(28)]
        int GetBorderColor(int Line, int Column);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("97B27B57-9717-46ee-AC68-EAB1565A4439")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icFCT {
        [System.Runtime.InteropServices.DispId(1)]
        string Admitir_Trabalhador(bool Testes, int RequestTimeout, string NISS_Empresa, string PWD_Empresa,
            string NISS, string DataIniContrato, string DataFimContrato, double ValRemBase, double ValDiut,
            string ModalidadeContrato);
        [System.Runtime.InteropServices.DispId(2)]
        string Cessar_Contrato(bool Testes, int RequestTimeout, string NISS_Empresa, string PWD_Empresa, string IDContrato,
            string DataFimContrato, string MotivoFimContrato);
        [System.Runtime.InteropServices.DispId(3)]
        string GetLastXmlResponse();
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("060DAE41-88B1-406B-AC14-D3635C829722")]
    public interface icShellExec {
        [System.Runtime.InteropServices.DispId(1)]
        bool StartProcess(string LaunchFileName, bool wait);

        [System.Runtime.InteropServices.DispId(2)]
        string LastError();

        [System.Runtime.InteropServices.DispId(3)]
        string StartProcessAndReadOutput(string Command, string Pars);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("386DCF62-3243-4033-9E93-BD4CB478C159")]
    public interface icSms3G {
        [System.Runtime.InteropServices.DispId(1)]
        bool IsOpen();

        [System.Runtime.InteropServices.DispId(2)]
        bool Init(string PortName, int BaudRate, int Timeout);

        [System.Runtime.InteropServices.DispId(3)]
        bool SetPin(string Pin);

        [System.Runtime.InteropServices.DispId(4)]
        int SMSNumber(string Text, string PhoneNumber);

        [System.Runtime.InteropServices.DispId(5)]
        bool SendSMS(string Text, string PhoneNumber);

        [System.Runtime.InteropServices.DispId(6)]
        void Terminate();
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("F72CDD56-5F5C-44DC-9D74-9BED3BFCEC7E")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icValidaPasswords {
        [System.Runtime.InteropServices.DispId(1)]
        int ValidaPass(string pass, int minlen, int minupper, int minlower, int minnum, int minnotchr);

        [System.Runtime.InteropServices.DispId(2)]
        bool MudaEsquemaPass(string sqlServer, string sqlLogin, string sqlPwd, string utilLogin, string utilPass_Encrypt);

        [System.Runtime.InteropServices.DispId(3)]
        void actDBMudaPass(string sqlServer, string sqlLogin, string sqlPwd, string dbName, string UtilizadorTableName);

        [System.Runtime.InteropServices.DispId(4)]
        void cleanLogins(string sqlServer, string sqlLogin, string sqlPwd, string loginToClean);

        [System.Runtime.InteropServices.DispId(5)]
        void cancelCleanLogins();

        [System.Runtime.InteropServices.DispId(6)]
        bool isCleaningLogins();

        [System.Runtime.InteropServices.DispId(7)]
        bool changeAllPwds(string sqlServer, string sqlLogin, string sqlPwd, string loginToChange, string utilPass_Encrypt);

    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("345976F9-7E13-4CEE-BA8E-BFBC61B1F0D2")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icValidaPasswords_Events {

        [System.Runtime.InteropServices.DispId(7)]
        void onStartCleanLogin();

        [System.Runtime.InteropServices.DispId(8)]
        void onEndCleanLogin(bool finished);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("029370E9-A53C-4c6a-8875-8ED4CB3CE667")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icXmlUtils {
        [System.Runtime.InteropServices.DispId(12)]
        bool LoadDoc(string FileName);
        [System.Runtime.InteropServices.DispId(13)]
        void AppendSchema(string SchemaFileName);
        [System.Runtime.InteropServices.DispId(15)]
        object VBNodes();
        [System.Runtime.InteropServices.DispId(16)]
        cXmlUtilsNode FindNodeByKey(string key);
        [System.Runtime.InteropServices.DispId(18)]
        object VBgetChildNodesByPath(string Path, string PathSeparator, string NodeName);
        [System.Runtime.InteropServices.DispId(19)]
        cXmlUtilsNode FindElementInCol(object Colection, string NodeName, string NodeValue);
        [System.Runtime.InteropServices.DispId(21)]
        object VBErrors { get;  }
        [System.Runtime.InteropServices.DispId(22)]
        void Dispose();
        [System.Runtime.InteropServices.DispId(23)]
        void Cancel();
        [System.Runtime.InteropServices.DispId(24)]
        string GetFileNamespace(string FilePath);
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("0020B64E-5965-495a-9751-482FC86B10CB")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icXmlUtilsError {
        [System.Runtime.InteropServices.DispId(25)]
        string ErrorTag { get; set; }
        [System.Runtime.InteropServices.DispId(26)]
        string TagValue { get; set; }
        [System.Runtime.InteropServices.DispId(27)]
        string ErrorDescription { get; set; }
        [System.Runtime.InteropServices.DispId(28)]
        string SystemErrorDescription { get; set; }
        [System.Runtime.InteropServices.DispId(29)]
        string LastNodeName { get; set; }
        [System.Runtime.InteropServices.DispId(30)]
        int NodeIndexInDoc { get; set; }
        [System.Runtime.InteropServices.DispId(31)]
        xmlErrorType ErrorType { get; set; }
        [System.Runtime.InteropServices.DispId(32)]
        string NodeKey { get; set; }
        
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("C55D2FD3-CF29-4e54-81E1-63E9C128082A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icXmlUtilsNode {
        [System.Runtime.InteropServices.DispId(1)]
        cXmlUtilsNode Parent { get ; set ; }
        [System.Runtime.InteropServices.DispId(2)]
        int Index { get ; set ; }
        [System.Runtime.InteropServices.DispId(3)]
        string Name  { get ; set ; }
        [System.Runtime.InteropServices.DispId(4)]
        object Value { get ; set ; }
        [System.Runtime.InteropServices.DispId(5)]
        string Key  { get ; }
        [System.Runtime.InteropServices.DispId(7)]
        object VBNodes();
        [System.Runtime.InteropServices.DispId(8)]
        string TargetNameSpace { get; set; }
        [System.Runtime.InteropServices.DispId(9)]
        object GetChildNodeValue(string NodeName);
        [System.Runtime.InteropServices.DispId(11)]
        object VBGetChildNodes(string NodeName);
    }

    [System.Runtime.InteropServices.Guid("7607CD0F-BB32-40fd-84DC-861734DC2D11")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface icXmlUtils_Events {
        void OnXmlValidationError(int Severity, string Message);
        void OnXmlLoading(string TagName);

    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void onDownload_EvHandler(int percent, ref bool cancel);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void onFileDownload_EvHandler(long BytesTotal, long CompletedBytes, int Percent, ref bool Cancel);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void onProgressChange_EvHandler(int TotalCount, int TableCount, int ActTotal, int ActTable, string Operation);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void onStartCleanLogin_EvHandler();
    public enum xmlErrorType {
        errorNoError,
        errorMissingTag,
        errorOutOfRangeValue,
        errorInvalidTag,
        errorKeyRef
    }
}
