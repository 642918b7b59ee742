/*
 * Code-behind for a fixed dialog holding one normal color pair and two conditional cell-value
 * rules. Each of the six color buttons opens a modal color picker, and Cancel hides the form.
 */
using System;
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    public partial class ColorsForm : Form
    {
        public ColorsForm()
        {
            // Builds the controls and hooks up every Click handler below, so it must run before
            // any control is touched.
            InitializeComponent();
        }
        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Hiding leaves the form undisposed, so the same instance can be shown again.
            Hide();
        }

        private void NormalColorsBackgroundbutton_Click(object sender, EventArgs e)
        {
            // The using declaration disposes the dialog when the method returns, after ShowDialog
            // has blocked until the picker closes.
            using var cdl = new ColorDialog();
            cdl.ShowDialog();
        }

        private void NormalColorsForeGroundbutton_Click(object sender, EventArgs e)
        {
            using var cdl = new ColorDialog();

            cdl.ShowDialog();
        }

        private void Rule1CellValueBackground_button_Click(object sender, EventArgs e)
        {
            using var cdl = new ColorDialog();

            cdl.ShowDialog();
        }

        private void Rule1CellValueForeground_button_Click(object sender, EventArgs e)
        {
            using var cdl = new ColorDialog();

            cdl.ShowDialog();
        }

        private void Rule2CellValueBackground_button_Click(object sender, EventArgs e)
        {
            using var cdl = new ColorDialog();

            cdl.ShowDialog();
        }

        private void Rule2CellValueForeground_button_Click(object sender, EventArgs e)
        {
            using var cdl = new ColorDialog();

            cdl.ShowDialog();
        }
    }
}
