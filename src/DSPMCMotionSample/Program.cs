namespace CsharpApp
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Program class
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the sample's window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the message loop on this thread until the form closes.
            Application.Run(new Form1());
        }
    }
}
