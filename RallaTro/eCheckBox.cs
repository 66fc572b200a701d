/*
 * A CheckBox subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace RallaTro
{
    public class eCheckBox:CheckBox
    {
    }
}
