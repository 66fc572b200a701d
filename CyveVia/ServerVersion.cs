/*
 * Returns two fixed strings: a service version, and a list of name:version pairs, each ending with
 * a pipe.
 */
namespace CyveVia {
  using System.Data.SQLite;
  using System.Data.SqlClient;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  using TelneLix;

  public class ServerVersion {


    public string ServiceVersion() {
      // versão data: ano + mês + dia
      return "20231219";
    }

    public string MinParentVersion() {
      return "WEG:4.0.555|VRB:1.0.442|";
    }
  }
}
