/*
 * Starts the application. A named mutex allows only one running instance; after that, visual
 * styles are set up and the main form runs only if Env could create the temp folder.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

namespace PC_Link
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // アプリケーションの通常の条件はPC-Link自身が一つであること
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "PC-LINK for ER-A411/A421");
            // WaitOne with a zero timeout returns at once; false means another process already
            // holds the named mutex.
            if (!mutex.WaitOne(0, false))
            {
                MessageBox.Show(PC_Link.Properties.Resources.ERR_MULTI_EXECUTE_421,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Env.CreateTempFolder())
            {
                Application.Run(new MainForm());
            }

            // Released only after the main form's message loop has ended, or right away when
            // folder creation failed.
            mutex.ReleaseMutex();
        }
    }


}
