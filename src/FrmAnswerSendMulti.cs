/*
 * Lists each name in FrmExamineeMain.gtqFileNames with whether that file exists under LocalDir.
 * Send uploads every existing file through FrmAnswerSend.Upload. A missing file or a failed upload
 * does not stop the remaining files. Each outcome becomes one line of a report shown in
 * FrmAnsSendDetailInfo, and AnswerFileCreate is stamped when at least one upload succeeds.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// cCode A001이 아닌 과목의 번호 붙은 답안 파일들(FrmExamineeMain.gtqFileNames)을 시험 서버로 보낸다.
    /// 파일마다의 결과는 FrmAnsSendDetailInfo로 보여 준다.
    /// </summary>
    public partial class FrmAnswerSendMulti : Form
    {
        public FrmAnswerSendMulti()
        {
            InitializeComponent();
        }

        private void FrmAnswerSendMulti_Load(object sender, EventArgs e)
        {
            // Cleared first so a repeated load does not duplicate rows.
            lvFiles.Items.Clear();
            foreach (string name in FrmExamineeMain.gtqFileNames)
            {
                bool exists = File.Exists(Path.Combine(Program.examInfo["LocalDir"], name));
                lvFiles.Items.Add(new ListViewItem(new string[] { name, exists ? "있음" : "없음" }));
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            StringBuilder msg = new StringBuilder();
            // found means at least one file existed; sent means at least one upload succeeded.
            bool found = false;
            bool sent = false;

            foreach (string name in FrmExamineeMain.gtqFileNames)
            {
                FileInfo file = new FileInfo(Path.Combine(Program.examInfo["LocalDir"], name));
                // Missing files are reported and skipped rather than ending the loop.
                if (!file.Exists)
                {
                    msg.AppendFormat("{0} : 파일 없음\r\n", name);
                    continue;
                }

                found = true;
                try
                {
                    FrmAnswerSend.Upload(file.FullName);
                    sent = true;
                    msg.AppendFormat("{0} : 전송 완료 ({1:N0} bytes)\r\n", name, file.Length);
                }
                catch (WebException ex)
                {
                    // Only WebException is caught, so any other exception ends the loop and the
                    // handler.
                    msg.AppendFormat("{0} : 전송 실패 ({1})\r\n", name, ex.Message);
                }
            }

            // If no file exists, the per-file report is discarded and only this single message is
            // shown.
            if (!found)
            {
                MessageBox.Show("전송할 답안 파일이 없습니다.", "답안파일 전송");
                return;
            }

            // Example: with three names, two files present and one upload succeeding, the stamp is
            // set and the report has three lines.
            if (sent)
                Program.examInfo["AnswerFileCreate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            new FrmAnsSendDetailInfo(msg.ToString()).ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
