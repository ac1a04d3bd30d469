/*
 * Lets the user pick an expiry date, starting at tomorrow. The button writes the chosen day to the
 * fechavencimiento setting as yyyy-MM-dd and hides the form, which ends the caller's ShowDialog;
 * closing the form any other way leaves the setting as it was.
 */
using System;
using System.Windows.Forms;

namespace TalvaLin
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private DateTime dt;
        

        private void Form2_Load(object sender, EventArgs e)
        {
            dt = DateTime.Today.AddDays(+1);
            dateTimePicker1.Value = dt;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            dt = dateTimePicker1.Value;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.fechavencimiento = dt.ToString("yyyy-MM-dd");

            this.Hide();
        }
    }
}
