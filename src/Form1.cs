/*
 * Main window whose only button opens the simulation screen as a modal dialog it owns, then
 * disposes that screen once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Birthday_Simulator
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form_cp form_cp = new Form_cp();
            form_cp.ShowDialog(this);
            form_cp.Dispose();
        }
    }
}
