/*
 * Lists four column kinds; without explicit values they take 0 to 3 in order.
 */
namespace DorneTro
{
    public enum ColumnType
    {
        colString,
        colValor,
        colDateTime,
        colDefValues
    }
}
