using System;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// 등록한 수험자 정보를 보여 준다. 확인은 OK, 다시 입력은 Cancel(Program.Main이 등록부터 다시 한다).
    /// </summary>
    public partial class FrmExamineeInfo : Form
    {
        public FrmExamineeInfo()
        {
            InitializeComponent();
        }

        private void FrmExamineeInfo_Load(object sender, EventArgs e)
        {
            lblLicenseNumber.Text = "수험번호 : " + Program.examInfo["LicenseNumber"];
            lblName.Text = "성명 : " + Program.examInfo["spName"];
            lblTitle.Text = "수험과목 : " + Program.examInfo["sTitle"];
            lblVersion.Text = "버전 : " + Program.examInfo["version"];
        }
    }
}
