using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// 시험실 계정으로 시험 서버(App.config의 ServerUrl)에 로그인한다. 답안 전송은 이 계정을 쓴다.
    /// </summary>
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Program.Main은 로그인 결과를 보지 않으므로, 로그인하지 않고 닫히면 이 폼이 프로그램을 끝낸다.
        /// </summary>
        private bool loggedIn = false;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (UtilManager.IsEmpty(txtID.Text, txtPW.Text))
            {
                MessageBox.Show("아이디와 비밀번호를 입력하세요.", "로그인");
                return;
            }

            // 서버가 계정을 받아들이는지 목록 요청으로 확인한다.
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["ServerUrl"]);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(txtID.Text, txtPW.Text);
                request.GetResponse().Close();
            }
            catch (WebException ex)
            {
                MessageBox.Show("시험 서버에 로그인하지 못했습니다.\r\n\r\n" + ex.Message, "로그인");
                return;
            }

            Program.examInfo["ID"] = txtID.Text;
            Program.examInfo["PW"] = txtPW.Text;
            loggedIn = true;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!loggedIn)
                Environment.Exit(0);
        }
    }
}
