namespace TelneLix
{
    /// <summary>A company that a tax number belongs to.</summary>
    public class cEmpresa
    {
        public string Contribuinte { get; set; }
        public string Descricao { get; set; }
    }
}
