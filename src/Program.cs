/*
 * Runs Form1 on an STA thread until its window closes.
 */
using System;
using System.Windows.Forms;

namespace Boule_8_Magique {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
