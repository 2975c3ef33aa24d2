using System;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// 수험번호와 성명을 등록한다. 빈 칸이 있으면 No를 돌려주어 Program.Main이 같은 창을 다시 띄운다.
    /// </summary>
    public partial class FrmExamineeReg : Form
    {
        public FrmExamineeReg()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (UtilManager.IsEmpty(txtLicenseNumber.Text, txtName.Text))
            {
                MessageBox.Show("수험번호와 성명을 입력하세요.", "수험자 등록");
                DialogResult = DialogResult.No;
                return;
            }

            Program.examInfo["LicenseNumber"] = txtLicenseNumber.Text;
            Program.examInfo["spName"] = txtName.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
