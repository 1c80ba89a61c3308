/*
 * Filters KeyPress input: when enable is true, only digits and control keys such as Backspace get
 * through.
 */
using System.Windows.Forms;

namespace Tabunganku
{
    public class KeyClass
    {
        public void OnlyNumeric(bool enable, object sender, KeyPressEventArgs e)
        {
            if (enable == true)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            }
        }

    }
}
