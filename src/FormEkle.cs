/*
 * Dialog asking for a preset's name; the constructor only builds the designer's controls.
 */
using System;
using System.Windows.Forms;

namespace IpDns
{
    public partial class FormEkle : Form
    {
        public FormEkle()
        {
            InitializeComponent();
        }
    }
}
