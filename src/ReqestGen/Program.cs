using System;
using System.Windows.Forms;

namespace ReqestGen
{
    static class Program
    {
        /// <summary>
        /// Точка входа. Аргументы командной строки (пакетный режим) разбирает сам Form1.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
