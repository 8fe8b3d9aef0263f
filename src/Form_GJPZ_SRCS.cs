/*
 * Lets the user set each numbered I/O channel of a device to DI or DO, and writes the choices into
 * a configuration byte array the caller passed in. The constructor keeps the caller's array and
 * makes a working copy. Load fills the combo boxes from the caller's array. OK writes the
 * selections into the copy, then copies it back so the caller's own array changes. Cancel writes
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AIAOConfig
{
    public partial class Form_GJPZ_SRCS : Form
    {
        private byte[] PeiZhi_Yuan;//原始
        /// <summary>
        /// Same array object the caller passed in, so writes here reach the caller.
        /// </summary>
        private byte[] PeiZhi_Yuan_CUR;//当前
        AIO_DIO_Info aio_dio = new AIO_DIO_Info();

        public Form_GJPZ_SRCS(byte[] PeiZhi, string SBXH,AIO_DIO_Info AIO_DIO)
        {
            InitializeComponent();

            aio_dio=AIO_DIO;

            txtSBXH.Text = SBXH;
            
            PeiZhi_Yuan_CUR = PeiZhi;

            // Edits go to this copy first, so the caller's array changes only when OK is clicked.
            PeiZhi_Yuan = new byte[PeiZhi_Yuan_CUR.Length];
            for (int i = 0; i < PeiZhi_Yuan_CUR.Length; i++)
            {
                PeiZhi_Yuan[i] = PeiZhi_Yuan_CUR[i];
            }
        }

        private void Form_GJPZ_SRCS_Load(object sender, EventArgs e)
        {
            if (aio_dio.IFAIODIO == 1)
            {
                for (int i = 1; i <= aio_dio.DICOUNT; i++)
                {
                    string controlName = "cbDIDO_" + i.ToString();
                    ComboBox CB = (ComboBox)findControl(groupBox1, controlName);
                    CB.Enabled = true;
                    // Channel i uses the byte pair starting at 57 + (i-1)*2, and the second byte
                    // of the pair is the combo index (0 = DI, 1 = DO). For example, channel 3
                    // reads byte 62. Channels above DICOUNT stay disabled.
                    CB.SelectedIndex = PeiZhi_Yuan_CUR[58 + ((i - 1) * 2)];
                }
            }
            
        }

        private void but_QD_Click(object sender, EventArgs e)
        {
            //DO
            for (int i = 1; i <= aio_dio.DICOUNT; i++)
            {
                string controlName = "cbDIDO_" + i.ToString();
                ComboBox CB = (ComboBox)findControl(groupBox1, controlName);
                // The first byte of each pair is cleared and the second gets the index, so channel
                // 1 writes bytes 57 and 58.
                PeiZhi_Yuan[57 + ((i - 1) * 2)] = 0;
                PeiZhi_Yuan[58 + ((i - 1) * 2)] = (byte)CB.SelectedIndex;
            }
           



            // Copies in place so the caller sees the result through its own reference.
            for (int i = 0; i < PeiZhi_Yuan_CUR.Length; i++)
            {
                PeiZhi_Yuan_CUR[i] = PeiZhi_Yuan[i];
            }

            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Searches nested controls depth-first by Name and returns the first match, or null if
        /// none is found.
        /// </summary>
        Control findControl(Control control, string controlName)
        {
            foreach (Control subControl in control.Controls)
            {
                if (subControl.Name == controlName)
                {
                    return subControl;
                }
                else
                {
                    if (subControl.Controls.Count > 0)
                    {
                        Control t = findControl(subControl, controlName);
                        if (t != null)
                        {
                            return t;
                        }
                    }
                }
            }
            return null;//如果没有匹配项，则返回Null
        }

        private void but_QX_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void but_QD_MouseEnter(object sender, EventArgs e)
        {
            but_QD.BackColor = System.Drawing.Color.Yellow;
        }

        private void but_QD_MouseLeave(object sender, EventArgs e)
        {
            but_QD.BackColor = System.Drawing.Color.WhiteSmoke;
        }

        private void but_QX_MouseEnter(object sender, EventArgs e)
        {
            but_QX.BackColor = System.Drawing.Color.Yellow;
        }

        private void but_QX_MouseLeave(object sender, EventArgs e)
        {
            but_QX.BackColor = System.Drawing.Color.WhiteSmoke;
        }
    }
}
