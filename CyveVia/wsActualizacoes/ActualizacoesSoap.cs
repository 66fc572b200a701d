namespace CyveVia.wsActualizacoes {
  using System;
  using System.Xml.Serialization;
  using System.Data;
  using System.ServiceModel;


  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [ServiceContractAttribute(Namespace = "http://vendor-updates.example/", ConfigurationName = "wsActualizacoes.ActualizacoesSoap")]
  public interface ActualizacoesSoap {

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/VerAplic", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    DataSet VerAplic(System.Data.DataSet dsAplics);

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/ListaAplicacoes", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    DataSet ListaAplicacoes(string i, int p);

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/ListaAplicacoes2", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    DataSet ListaAplicacoes2(string i, int p);

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/GetDVersions", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    System.Data.DataTable GetDVersions(int pp, string adpackage);

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/GetServiceVersions", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    System.Data.DataTable GetServiceVersions(int pp, string sname);

    [System.ServiceModel.OperationContractAttribute(Action = "http://vendor-updates.example/GetFileDateTime", ReplyAction = "*")]
    [XmlSerializerFormatAttribute(SupportFaults = true)]
    string GetFileDateTime(int pp, string FileName);
  }

}
