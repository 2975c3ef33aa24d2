using System;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// cCode A001 과목의 프로그램 버전을 고른다. 고른 버튼의 글자가 examInfo["version"]이 되고,
    /// 그것으로 FrmExamineeMain이 답안 파일 확장자를 정한다. Application.Run의 주 폼이므로 스스로 닫는다.
    /// </summary>
    public partial class FrmOfficeVersion : Form
    {
        public FrmOfficeVersion()
        {
            InitializeComponent();
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            Program.examInfo["version"] = ((Button)sender).Text;
            Close();
        }
    }
}
