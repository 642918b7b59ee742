/*
 * Test center dialog; its constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    public partial class TestCenter : Form
    {
        public TestCenter()
        {
            InitializeComponent();
        }
    }
}
