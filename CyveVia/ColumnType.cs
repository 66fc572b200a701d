/*
 * Named column kinds, each fixed to an explicit integer value.
 */
namespace CyveVia {

  public enum ColumnType : int {
    colString = 0,
    colValor = 1,
    colDateTime = 2,
    colDefValues = 3,
  }
}
