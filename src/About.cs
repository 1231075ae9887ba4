/*
 * Builds the about dialog in code. A centered label fills the form, and an OK button docked at the
 * bottom closes it with DialogResult.OK, which Enter also gives through AcceptButton. The fixed
 * border with no maximize or minimize box and the centering on the parent suit a modal box.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Tumblr_Medias_Collection
{
    /// <summary>
    /// The about box: the program's name and version, closed with OK.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Label name = new Label();
            name.Text = "Tumblr Medias Collection V2.0";
            name.TextAlign = ContentAlignment.MiddleCenter;
            name.Dock = DockStyle.Fill;
            Button ok = new Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            Controls.Add(name);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = "关于";
            ClientSize = new Size(260, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
