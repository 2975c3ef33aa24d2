/*
 * Runs the login and answer-upload forms against a local FTP server. The ftp collection fixture
 * starts that server once and shares it, with the account FtpServer.ID/PW and a served folder.
 * Each test checks the messages shown and what reached the server or Program.examInfo, including
 * the AnswerFileCreate time stamp, which is set only after a send.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace CyvaTec.Tests
{
    [Collection("ftp")]
    public class ServerTests : ExamTest
    {
        private readonly FtpServer server;

        public ServerTests(FtpServer server)
        {
            this.server = server;
            // The server outlives each test, so the constructor clears earlier uploads before
            // every test.
            foreach (string file in Directory.GetFiles(server.Folder))
                File.Delete(file);
        }

        [Fact]
        public void Login_LetsTheRightAccountIn_AndRefusesOthers()
        {
            LoginForm form = new LoginForm();
            form.Show();
            Ui.Type(form, "txtID", FtpServer.ID);
            // With no password, the empty-field guard shows one message before any request is
            // made.
            Assert.Single(Ui.Click(form, "btnLogin"));

            Ui.Type(form, "txtPW", "wrong");
            // With a wrong password, the FTP list request fails: one message appears, the form
            // stays open and examInfo gets no credentials.
            Assert.Single(Ui.Click(form, "btnLogin"));
            Assert.False(form.IsDisposed);
            Assert.Equal("", Program.examInfo["ID"]);
            Assert.Equal("", Program.examInfo["PW"]);

            Ui.Type(form, "txtPW", FtpServer.PW);
            // With the right password, no message appears and the form closes itself; loggedIn is
            // set before Close, so FormClosed does not end the process.
            Assert.Empty(Ui.Click(form, "btnLogin"));
            Assert.True(form.IsDisposed);
            Assert.Equal(FtpServer.ID, Program.examInfo["ID"]);
            Assert.Equal(FtpServer.PW, Program.examInfo["PW"]);
        }

        [Fact]
        public void AnswerSend_UploadsTheAnswerFile()
        {
            Exam("A001", "1111", "2010");
            OpenMain();
            FrmAnswerSend form = new FrmAnswerSend();
            form.Show();

            // With no answer file yet, one message appears and no time stamp is set.
            Assert.Single(Ui.Click(form, "btnSend"));
            Assert.Equal("", Program.examInfo["AnswerFileCreate"]);

            string answer = Path.Combine(Program.examInfo["LocalDir"], "10350450-홍길동.hwp");
            // Bytes such as 0 and 255 check that the upload copies the file byte for byte.
            File.WriteAllBytes(answer, new byte[] { 1, 2, 3, 0, 255 });
            // A wrong stored password must stop the upload, so nothing lands on the server.
            Program.examInfo["PW"] = "wrong";
            Assert.Single(Ui.Click(form, "btnSend"));
            Assert.Equal("", Program.examInfo["AnswerFileCreate"]);
            Assert.Empty(Directory.GetFiles(server.Folder));

            Program.examInfo["PW"] = FtpServer.PW;
            // Even a successful send opens one window, and the time stamp takes the form
            // yyyy-MM-dd HH:mm:ss.
            Assert.Single(Ui.Click(form, "btnSend"));
            form.Close();
            Assert.Equal(File.ReadAllBytes(answer), File.ReadAllBytes(Path.Combine(server.Folder, "10350450-홍길동.hwp")));
            Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"), Program.examInfo["AnswerFileCreate"]);
        }

        [Fact]
        public void AnswerSendMulti_UploadsTheFilesThatAreThere_AndNamesTheMissingOnes()
        {
            // With GA01 and 포토샵, the main window expects numbered .jpg and .psd answers; only
            // -1.jpg and -3.psd are written below.
            Exam("G001", "GA01", "포토샵");
            OpenMain();
            FrmAnswerSendMulti form = new FrmAnswerSendMulti();
            form.Show();

            Assert.Single(Ui.Click(form, "btnSend"));
            Assert.Equal("", Program.examInfo["AnswerFileCreate"]);

            File.WriteAllText(Path.Combine(Program.examInfo["LocalDir"], "10350450-홍길동-1.jpg"), "jpg");
            File.WriteAllText(Path.Combine(Program.examInfo["LocalDir"], "10350450-홍길동-3.psd"), "psd");
            // With a partial set, the two present files upload, and one detail window marks each
            // expected name as sent or missing, for example -1.psd and -4.psd.
            string detail = Assert.Single(Ui.Click(form, "btnSend"));
            form.Close();

            Assert.Equal("jpg", File.ReadAllText(Path.Combine(server.Folder, "10350450-홍길동-1.jpg")));
            Assert.Equal("psd", File.ReadAllText(Path.Combine(server.Folder, "10350450-홍길동-3.psd")));
            Assert.Equal(2, Directory.GetFiles(server.Folder).Length);
            Assert.Contains("10350450-홍길동-1.jpg : 전송 완료", detail);
            Assert.Contains("10350450-홍길동-1.psd : 파일 없음", detail);
            Assert.Contains("10350450-홍길동-4.psd : 파일 없음", detail);
            Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$"), Program.examInfo["AnswerFileCreate"]);
        }
    }
}
