using System;
using System.Windows.Forms;

namespace Alrania
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its COM-based features.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new OptionsForm());
        }
    }
}
