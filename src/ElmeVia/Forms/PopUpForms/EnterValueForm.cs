/*
 * Pop-up that writes one whole number into the selected row of the open WriteMultipleRegister
 * list, replacing the text after the '='.
 */
using System;
using System.Windows.Forms;
using ElmeVia.Forms.FunctionsForms;
using System.Linq;

namespace ElmeVia.Forms.PopUpForms
{
    public partial class EnterValueForm : Form
    {
        WriteMultipleRegister form = Application.OpenForms.OfType<WriteMultipleRegister>().SingleOrDefault();

        public int value = 0;

        public EnterValueForm()
        {
            InitializeComponent();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            // Looked up again here because the field initializer runs at construction.
            // SingleOrDefault throws if two register forms are open.
            form = Application.OpenForms.OfType<WriteMultipleRegister>().SingleOrDefault();
            // Text that is no whole number is refused, and the dialog stays open.
            if (Value_textBox.Text != "" && !int.TryParse(Value_textBox.Text, out value))
            {
                MessageBox.Show("Enter a whole number.", "Enter Value");
                return;
            }
            string str = form.RegistersListBox.SelectedItem.ToString();
            
            // Keeps the text up to and including '=': "003 = 25" with value 40 becomes "003 =40".
            // Empty text writes the last accepted value, which is 0 on a new pop-up.
            int i = str.IndexOf('=') + 1;
            string s2 = str.Substring(0, i);
            form.RegistersListBox.Items[form.RegistersListBox.SelectedIndex] = s2 + value.ToString();
            this.Hide();
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
