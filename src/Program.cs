/*
 * Main starts the program as a tray application. It builds one UploadManagerContext, keeps it in a
 * static field and runs the message loop on it until the Exit handler ends that loop. The context
 * shows the main window once, then hides it unless AutoShow is set, and adds a tray icon whose
 * menu and double-click either show the window or exit. EncryptFile and DecryptFile rewrite a
 * file's whole text in place through S3DS.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Uploadmanager
{
    static class Program
    {
        // the tray context that runs the program
        public static UploadManagerContext SOUMAC;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SOUMAC = new UploadManagerContext();
            Application.Run(SOUMAC);
        }

        // encrypt a file in place
        public static void EncryptFile(string path)
        {
            // The whole file is read and rewritten as text, so calling this on a file that is
            // already encrypted encrypts it a second time.
            File.WriteAllText(path, new S3DSEncDec.S3DS().EncryptData(File.ReadAllText(path)));
        }

        // decrypt a file in place
        public static void DecryptFile(string path)
        {
            new S3DSEncDec.S3DS().DecryptFile(path);
        }
    }

    // Tray application context: owns the main window and the tray icon.
    public class UploadManagerContext : ApplicationContext
    {
        private frmUploadManager form;
        private NotifyIcon trayIcon;

        public UploadManagerContext()
        {
            this.form = new frmUploadManager();
            // showing the window runs Load, which reads the INI
            this.form.Show();
            if (!this.form.AutoShow)
            {
                this.form.Hide();
            }

            ContextMenu menu = new ContextMenu();
            menu.MenuItems.Add("Show", new EventHandler(this.Show));
            menu.MenuItems.Add("Exit", new EventHandler(this.Exit));
            this.trayIcon = new NotifyIcon();
            // The tray icon reuses the main window's icon.
            this.trayIcon.Icon = this.form.Icon;
            this.trayIcon.Text = "MiteRen.Net Upload Manager";
            this.trayIcon.ContextMenu = menu;
            this.trayIcon.DoubleClick += new EventHandler(this.Show);
            this.trayIcon.Visible = true;
        }

        public void Show(object sender, EventArgs e)
        {
            this.form.Show();
            this.form.Activate();
        }

        public void Exit(object sender, EventArgs e)
        {
            this.form.shouldClose = true;
            this.form.Close();
            // Hiding the icon before the loop ends takes it out of the notification area.
            this.trayIcon.Visible = false;
            // ExitThread ends the message loop that Application.Run started in Main, so Main
            // returns.
            this.ExitThread();
        }
    }
}
