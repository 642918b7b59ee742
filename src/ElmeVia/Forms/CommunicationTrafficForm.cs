/*
 * Shows communication frames from MainProgram.txData and rxData in the read-only text box. The
 * designer-created timer calls timer_Tick, which appends each frame string whenever its reference
 * changes. Stop halts the timer, and Clear empties the box. updateSendReciveTextBox formats both
 * frames as spaced fields with an optional timestamp and moves itself to the UI thread when
 * needed.
 */
using ElmeVia.Commons;
using System;
using System.Windows.Forms;

namespace ElmeVia.Forms
{
    public partial class CommunicationTrafficForm : Form
    {
        /// <summary>
        /// Parameterless delegate so updateSendReciveTextBox can call itself through Invoke.
        /// </summary>
        delegate void UpdateReceiveDataCallback();
        public CommunicationTrafficForm()
        {
            InitializeComponent();
        }
        
        private void CommunicationTrafficForm_Load(object sender, EventArgs e)
        {

        }
        private void updateSendReciveTextBox()
        {

            string millisec = "";
            if (timeStamp_CB.Checked)
            {
                millisec = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ");
            }
            else
            {
                millisec = "";
            }
            // Off the UI thread, the method runs itself again through Invoke and appends nothing
            // on the calling thread.
            if (trafficComm.InvokeRequired)
            {
                var d = new UpdateReceiveDataCallback(updateSendReciveTextBox);
                Invoke(d, new object[] { });
            }
            else
            {

                // Nothing is appended unless both frames are non-empty.
                if (string.IsNullOrEmpty(Commons.MainProgram.txData) || string.IsNullOrEmpty(MainProgram.rxData))
                {
                    return;
                }
                var rxValue = MainProgram.rxData.Split(',');
                var txValue = MainProgram.txData.Split(',');
                        
                string rx = "Rx: ";
                string tx = "Tx: ";
                for (int i = 0; i < rxValue.Length; i++)
                {
                    rx = rx + rxValue[i] + " ";
                }

                for (int i = 0; i < txValue.Length; i++)
                {
                    // Tx fields shorter than two characters get a leading "0", so "1,FF,3" becomes
                    // "Tx: 01 FF 03 " and an empty field becomes "0". The inner check repeats this
                    // test, so its else branch always pads.
                    if (!(txValue[i].Length < 2))
                    {
                        tx = tx + txValue[i] + " ";
                    }
                    else
                    {
                        if (!(txValue[i].Length < 2))
                        {
                            tx = tx + txValue[i] + " ";
                        }
                        else
                        {
                            tx = tx + "0" + txValue[i] + " ";
                        }
                    }

                }
                                   
                // Tx is written before Rx, and both lines share one timestamp.
                trafficComm.AppendText(millisec + tx + System.Environment.NewLine);
                trafficComm.AppendText(millisec + rx + System.Environment.NewLine);
            }           
        }

        private void Clear_btn_Click(object sender, EventArgs e)
        {
            trafficComm.Text = "";
        }

        /// <summary>
        /// Each frame text is a new string, so one already shown is the same object.
        /// </summary>
        string shownTx, shownRx;

        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms from form creation; each tick appends the last frames sent and
            // received, each once, and a frame text ends with its own line break.
            if (!ReferenceEquals(shownTx, Commons.MainProgram.txData)) trafficComm.AppendText(shownTx = Commons.MainProgram.txData);
            if (!ReferenceEquals(shownRx, Commons.MainProgram.rxData)) trafficComm.AppendText(shownRx = Commons.MainProgram.rxData);
        }

        private void Stop_btn_Click(object sender, EventArgs e)
        {
            // Nothing here restarts the timer, so appends stop for good.
            timer.Stop();
        }
    }
}
