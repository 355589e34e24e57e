/*
 * Declares three private delegate signatures on the main form: two take an object plus a string or
 * bitmap, one takes a short and a string.
 */
using System.Drawing;
using System.Windows.Forms;
namespace VALVANEX
{
    public partial class FrmMain : Form
    {
        #region VAR
        private delegate void Refrensh_Label_Callback(object t_ob, string _str);

        private delegate void Refrensh_PictureBox_Callback(object t_ob, Bitmap bit);

        private delegate void Refrensh_ToolStripStatusLabel_Callback(short i, string _str);
        #endregion
    }
}
