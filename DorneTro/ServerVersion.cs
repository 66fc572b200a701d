/*
 * Two methods each return a fixed string literal, the same on every call, with no state or
 * computation behind them.
 */
namespace DorneTro
{
    public class ServerVersion
    {
        #region Propriedades

        public string ServiceVersion()
        {
            return "20230713";
        }
        public string MinParentVersion()
        {
            return "WEG:4.0.547|";
        }
        #endregion 
    }

}
