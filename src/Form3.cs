/*
 * Form holding six fixed labels, laid out entirely by its designer code.
 */
using System;
using System.Windows.Forms;

namespace Birthday_Simulator
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
