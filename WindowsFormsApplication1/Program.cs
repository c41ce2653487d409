using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono only prints an error thrown in a dialog's Load or a button's Click. It is shown to
            // the user, as the framework's exception dialog does on Windows, once that dialog is up.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                Application.OpenForms[0].BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(e.Exception.Message); }));
            };
            Application.Run(new Form1());
        }
    }
}
