/*
 * Shows the answer file's name, size and last save time, and uploads it with the FTP upload method
 * to the ServerUrl setting, logging in with the ID and PW stored in Program.examInfo. The file
 * path is rebuilt from examInfo on every read. After a successful send, the handler records the
 * time under AnswerFileCreate and reruns the Load handler to refresh the labels.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// cCode A001의 답안 파일 하나(LocalDir의 AnswerFileName)를 시험 서버로 보낸다.
    /// </summary>
    public partial class FrmAnswerSend : Form
    {
        public FrmAnswerSend()
        {
            InitializeComponent();
        }

        private string AnswerFilePath
        {
            // Recomputed on each read, e.g. LocalDir "C:\Exam" and AnswerFileName "a.xlsx" give
            // "C:\Exam\a.xlsx".
            get { return Path.Combine(Program.examInfo["LocalDir"], Program.examInfo["AnswerFileName"]); }
        }

        private void FrmAnswerSend_Load(object sender, EventArgs e)
        {
            FileInfo file = new FileInfo(AnswerFilePath);
            lblFileName.Text = "답안 파일 : " + file.Name;
            // When the file is missing, the label shows the directory that was searched instead of
            // the size and time.
            lblFileInfo.Text = file.Exists
                ? string.Format("크기 : {0:N0} bytes,  저장 시간 : {1:yyyy-MM-dd HH:mm:ss}", file.Length, file.LastWriteTime)
                : "답안 파일이 없습니다. (" + file.DirectoryName + ")";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Checked before uploading, so a missing file produces a message instead of a failure
            // inside Upload.
            if (!File.Exists(AnswerFilePath))
            {
                MessageBox.Show("답안 파일이 없습니다.\r\n\r\n" + AnswerFilePath, "답안파일 전송");
                return;
            }

            try
            {
                Upload(AnswerFilePath);
            }
            catch (WebException ex)
            {
                // Only WebException is caught here; any other exception from Upload propagates out
                // of the handler.
                MessageBox.Show("답안 파일을 전송하지 못했습니다.\r\n\r\n" + ex.Message, "답안파일 전송");
                return;
            }

            // Reached only after Upload returns without throwing.
            Program.examInfo["AnswerFileCreate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            MessageBox.Show("답안 파일을 전송했습니다.", "답안파일 전송");
            // Calling the Load handler directly refreshes the size and save time shown.
            FrmAnswerSend_Load(this, EventArgs.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 파일을 로그인한 계정(ID, PW)으로 시험 서버의 ServerUrl + 파일명에 올린다. FrmAnswerSendMulti도 쓴다.
        /// </summary>
        internal static void Upload(string path)
        {
            using (WebClient client = new WebClient())
            {
                client.Credentials = new NetworkCredential(Program.examInfo["ID"], Program.examInfo["PW"]);
                // The remote name is ServerUrl concatenated directly with the bare file name, so
                // ServerUrl must end with a path separator.
                client.UploadFile(ConfigurationManager.AppSettings["ServerUrl"] + Path.GetFileName(path), WebRequestMethods.Ftp.UploadFile, path);
            }
        }
    }
}
