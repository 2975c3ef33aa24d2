using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share Program.examInfo, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyvaTec.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and clicks its buttons as a user would.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Type(Form form, string field, string text)
        {
            Get<TextBox>(form, field).Text = text;
        }

        /// <summary>
        /// Clicks the button. Every window that the click opens (a MessageBox, FrmAnsSendDetailInfo) is
        /// closed from a timer, so no test waits on one; their texts are returned, one string a window.
        /// </summary>
        public static List<string> Click(Form form, string button)
        {
            List<string> shown = new List<string>();
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Except(known).ToList())
                    {
                        shown.Add(Texts(dialog));
                        dialog.Close();
                    }
                };
                timer.Start();
                Get<Button>(form, button).PerformClick();
            }
            return shown;
        }

        private static string Texts(Control control)
        {
            return string.Join("\n", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Texts)));
        }
    }

    /// <summary>
    /// The exam server's stand-in, Debian's pyftpdlib, on the address of App.config's ServerUrl, with
    /// one account and a fresh folder.
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        public const string ID = "exam";
        public const string PW = "secret";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cyvatec-ftp-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public FtpServer()
        {
            Directory.CreateDirectory(Folder);
            Uri server = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("-m pyftpdlib -i {0} -p {1} -w -d \"{2}\" -u {3} -P {4}", server.Host, server.Port, Folder, ID, PW))
            { UseShellExecute = false, RedirectStandardError = true });
            process.ErrorDataReceived += delegate { };
            process.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient(server.Host, server.Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    if (i == 50 || process.HasExited)
                        throw;
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("ftp")]
    public class FtpCollection : ICollectionFixture<FtpServer> { }
}

namespace CyvaTec.Tests
{
    /// <summary>
    /// Each test starts with an empty Program.examInfo, as Program.Main makes it, and an answer folder
    /// of its own.
    /// </summary>
    public abstract class ExamTest : IDisposable
    {
        protected readonly string root = Path.Combine(Path.GetTempPath(), "cyvatec-" + Guid.NewGuid().ToString("N"));

        protected ExamTest()
        {
            Program.examInfo = new AttributeList();
        }

        /// <summary>
        /// Fills examInfo as the sign-in, FrmSelectExam, FrmExamineeReg and the version forms leave it.
        /// </summary>
        protected void Exam(string cCode, string curriCode, string version)
        {
            Program.examInfo["ID"] = FtpServer.ID;
            Program.examInfo["PW"] = FtpServer.PW;
            Program.examInfo["cCode"] = cCode;
            Program.examInfo["CurriCode"] = curriCode;
            Program.examInfo["sTitle"] = "시험과목";
            Program.examInfo["version"] = version;
            Program.examInfo["LocalDir"] = Path.Combine(root, curriCode);
            Program.examInfo["LocalAttachDir"] = Path.Combine(root, curriCode, "Attach");
            Program.examInfo["LicenseNumber"] = "10350450";
            Program.examInfo["spName"] = "홍길동";
        }

        /// <summary>
        /// Opens and closes the main window: its Load works out the answer file names and makes the folders.
        /// </summary>
        protected static FrmExamineeMain OpenMain()
        {
            FrmExamineeMain main = new FrmExamineeMain();
            main.Show();
            main.Close();
            return main;
        }

        public void Dispose()
        {
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }
    }
}
