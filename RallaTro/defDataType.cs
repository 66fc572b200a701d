namespace RallaTro
{
    /// <summary>Column types of cSQLite.AddField.</summary>
    public enum defDataType
    {
        dtText_CI,
        dtText_CS,
        dtInteger,
        dtReal,
        dtBlob,
    }
}
