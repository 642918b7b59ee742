/*
 * Lets the user pick a log file name with a save dialog and, on OK, appends one line of text to
 * that file. Cancel hides the dialog instead of closing it.
 */
using System;
using System.Windows.Forms;

namespace ElmeVia.Forms;

public partial class LogForm : Form
{
    public LogForm()
    {
        InitializeComponent();
    }

    private void Browse_btn_Click(object sender, EventArgs e)
    {
        DialogResult result;
        // The dialog's FileName is copied to the text box only when the user confirms, so
        // cancelling keeps the earlier text.
        SaveFileDialog fb = new SaveFileDialog();
        result = fb.ShowDialog();
        if (result == DialogResult.OK) Browse_txt.Text = fb.FileName;
    }
    /// <summary>
    /// Hide keeps the form and its settings alive for reuse. The Esc key also lands here, because
    /// this button is the form's CancelButton.
    /// </summary>
    private void Cancel_btn_Click(object sender, EventArgs e) => Hide();
    private void OK_btn_Click(object sender, EventArgs e)
    {

        // The chosen file, else "fileName"; a name without a folder is anchored to the program
        // folder, not the current working directory.
        string path = System.IO.Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
        // A full path from Browse comes back unchanged, since Combine drops earlier parts when a
        // later one is rooted.
        string fileName = System.IO.Path.Combine(path, Browse_txt.Text != "" ? Browse_txt.Text : "fileName");
        // True opens in append mode, creating the file if absent, so each OK press adds one more
        // line.
        System.IO.StreamWriter file = new System.IO.StreamWriter(fileName, true);

        file.WriteLine("Text to be sent to the file ");
        file.Close();

        if (DataChanged_checkBox.Checked)
        {
        }
        if (LogErrors_checkBox.Checked)
        {
        }
        if (LogErrorsOnly_checkBox.Checked)
        {
        }
        if (LogData_checkBox.Checked)
        {
        }
        if (Logms_checkBox.Checked)
        {
        }
        if (LogAddress_checkBox.Checked)
        {
        }
        if (OkPressed_checkBox.Checked)
        {
        }
        if (FileOpend_checkBox.Checked)
        {
        }
        if (FlushToFile_checkBox.Checked)
        {
        }
        if (Append_checkBox.Checked)
        {
        }
    }
}
