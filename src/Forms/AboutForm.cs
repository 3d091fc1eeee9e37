/*
 * The window's constructor only builds the designer layout: two labels, without maximize or
 * minimize buttons.
 */
using System.Windows.Forms;

namespace Ixdenex.app.Forms
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }
    }
}
