using System;
using System.Windows.Forms;

namespace AIAOConfig
{
    static class Program
    {
        /// <summary>
        /// Entry point: runs the start window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
